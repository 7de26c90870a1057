/*
 * Copies money, wave progress and target health into three UI labels each frame, once the level
 * matching MapGUI.level has loaded.
 */
using UnityEngine;

public class GameController : MonoBehaviour
{
    public UILabel gold;
    public UILabel health;
    public UILabel wave;
    private int rounds;
    private Health2 hp;


    // Обновление счетчиков
    void OnLevelWasLoaded(int level)
    {
        if (level != MapGUI.level) return;

        rounds = GameObject.Find("Spawn Point").GetComponent<SpawnPoint2>().rounds.Count;
        
		hp = GameObject.Find("Target").GetComponent<Health2>();
    }
    

    void Update()
    {
        // Stays idle until the level hook has found the target's Health2.
        if (!hp) return;
        
        gold.text = ServiceData.money.ToString();
        wave.text = SpawnPoint2.currentWave + "/" + rounds;
       	health.text = hp.health.ToString();
    }
}
