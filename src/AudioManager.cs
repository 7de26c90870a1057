/*
 * Holds the game's audio clips and two sources: audioSource for one-shot effects and music for a
 * single looping track. Play and PlayLoop start nothing while their flag is off. TuneSound and
 * TuneMusic apply the current soundActive and musicActive values to volume and playback, so
 * callers change a flag first and then call the matching Tune method. TuneMusic also picks the
 * track from the loaded scene index. Turrets reach this component through OptionsMenu.am.
 */
using UnityEngine;

// Settings effects and music
public class AudioManager : MonoBehaviour {
	public AudioClip archer_attack;
	public AudioClip pikeman_attack;
	public AudioClip priestess_attack;
	public AudioClip colossus_attack;
	public AudioClip colossus_swipe;
	public AudioClip hero_attack;

	public AudioClip zeus;
	public AudioClip hepheastus;
	public AudioClip hades;
	public AudioClip apollo;
	public AudioClip poseidon;
	public AudioClip helios;

	public AudioClip beast_death1;
	public AudioClip beast_death2;
	public AudioClip gryphon_death;
	public AudioClip humanoid_female_death1;
	public AudioClip humanoid_female_death2;
	public AudioClip humanoid_male_death1;
	public AudioClip humanoid_male_death2;
	public AudioClip minotaurus_death1;
	public AudioClip minotaurus_death2;
	public AudioClip ratkin_death;
	public AudioClip reptile_death;
	public AudioClip serpent_death1;
	public AudioClip serpent_death2;
	public AudioClip skeleton_death;
	public AudioClip spider_death;
	public AudioClip spider_death1;
	public AudioClip spider_death2;
	public AudioClip stone_death;
	public AudioClip wood_death;
	
	public AudioClip button_click;
	public AudioClip button_click1;
	public AudioClip lose;
	public AudioClip win;
	public AudioClip error_click;
	public AudioClip tower_placement;
	
	public AudioClip tartar_door_opening;
    public AudioClip tartar_door_knocking;
    public AudioClip tartar_beast_roar;
    public AudioClip titan1;
    public AudioClip titan2;
    public AudioClip titan3;
    public AudioClip titan4;
    public AudioClip titan5;
    public AudioClip menu_music;
    public AudioClip game_music;
    public AudioClip bell;
    
    /// <summary>
    /// PlayOneShot lets effects overlap on audioSource, while music holds one clip at a time, so
    /// each PlayLoop or TuneMusic call replaces the running track.
    /// </summary>
    public AudioSource audioSource;
    public AudioSource music;
    /// <summary>
    /// Setting these flags alone does not silence audio that is already playing; TuneSound or
    /// TuneMusic must run afterwards.
    /// </summary>
    public bool soundActive = true;
    public bool musicActive = true;
    
	// Play Sound
    public void Play(AudioClip ac){
        // With sound off the clip is dropped, not queued for later.
        if(soundActive)
         audioSource.PlayOneShot(ac);
    }
    
    // Play Music
    public void PlayLoop(AudioClip ac){
    	if(musicActive){
	    	music.loop = true;
	    	music.clip = ac;
	    	music.Play();
    	}
    }	
    
    // Tune Sound
    public void TuneSound(){
        if(soundActive){
        	audioSource.volume = 1;
        }else{
	        audioSource.volume = 0;
	        // Stop also cuts off one-shot effects that are still playing.
	        audioSource.Stop();
        }
    }
    
    // Tune Music
    public void TuneMusic(){
        if(musicActive)
        {
	        music.volume = 1;
	        // Depending on level, chooses track
	        if(Application.loadedLevel == 33 ){
	        	music.clip = menu_music;
	        }else if( Application.loadedLevel == 1){
	        	music.clip = menu_music;
	        }else{
	        	music.clip = game_music;
	        }
	        music.loop = true;
		    music.Play();
        }else{
	        music.volume = 0;
	        music.Stop();
        }
    }
    
    /// <summary>
    /// Stops the track regardless of musicActive and leaves its clip and volume unchanged.
    /// </summary>
    public void Stop(){
    	music.Stop();
    }
}
