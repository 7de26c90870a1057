/*
 * Holds the game's story, unit, upgrade, tutorial and menu texts in seven languages, plus one
 * static selector for which language is current. The integer constants name the rows of a
 * two-dimensional string table, and the static `language` field holds one of them. The class
 * declares no methods, so a caller reads a text as `localization[Localisation.language, n]`, where
 * `n` is the entry index shared by all languages. Set `language` before reading if a language
 * other than the default is wanted, because nothing here clamps or checks it.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour but declares only constants and static members, so no component
/// instance is needed to reach the data. Callers go through the type name, and every caller sees
/// the same table and the same selected language.
/// </summary>
public class Localisation : MonoBehaviour {
	/// <summary>
	/// Row 0 of the table, the English texts. Being `const`, the value is substituted into
	/// referencing code at compile time. For example, `localization[EN, 105]` yields "Yes" and
	/// `localization[EN, 133]` yields "English". In this row, entries 40 to 57 have three lines: a
	/// name with a description, a damage line and a speed line. Entries 58 to 62 end with a "-Boss"
	/// line instead.
	/// </summary>
	public const int EN = 0;
	/// <summary>
	/// Row 1, the French texts. Its entry 133 reads "Français", which confirms the row matches this
	/// index. For example, `localization[FR, 105]` yields "Oui" where the English row gives "Yes"
	/// at the same position.
	/// </summary>
	public const int FR = 1;
	/// <summary>
	/// Row 2, the German texts; its entry 133 is "Deutsch". Trace: with `language` set to DE (2), a
	/// lookup of entry 134 reads `localization[2, 134]` and returns "SIEG", the counterpart of
	/// "VICTORY" in row 0.
	/// </summary>
	public const int DE = 2;
	/// <summary>
	/// Row 3, the Italian texts; its entry 133 is "Italiano". For example, `localization[IT, 140]`
	/// yields "Gioca", matching "Play" in row 0 at the same index.
	/// </summary>
	public const int IT = 3;
	/// <summary>
	/// Row 4, the Spanish texts; its entry 133 is "Español". For example, `localization[ES, 106]`
	/// yields "Cancelar", the same position as "Cancel" in row 0.
	/// </summary>
	public const int ES = 4;
	/// <summary>
	/// Row 5, the Portuguese texts; its entry 133 is "Português". For example, `localization[PT,
	/// 139]` yields "Loja", aligned with "Shop" in row 0.
	/// </summary>
	public const int PT = 5;
	/// <summary>
	/// Row 6 and the highest valid row index, the Russian texts; its entry 133 is "Русский". Here
	/// entries 40 to 57 carry four lines each, adding an attack-group line. Entries 58 to 62 carry
	/// a boss line plus two ability lines. So the number of lines in one entry differs between
	/// languages, and code that splits these strings must not assume a fixed count.
	/// </summary>
	public const int RU = 6;
	
	/// <summary>
	/// Shared by all code and starts at EN (0), so lookups return English until something assigns a
	/// value. This class sets it only in this initializer and does not validate assignments. Any
	/// value outside 0..6 makes the next `localization[language, n]` throw
	/// IndexOutOfRangeException. Because the field is `public static` and not `readonly`, a new
	/// value takes effect on every later lookup at once; texts already read stay in the old
	/// language.
	/// </summary>
	public static int language = EN;
	
	/// <summary>
	/// A rectangular array: the first index is the language row 0..6, and the second is the entry
	/// 0..148 marked in the comments. C# requires every row of a `string[,]` initializer to have
	/// the same count, so a new text must be added at the same position in all seven rows, or the
	/// initializer fails to compile. Entries group as follows: 0-3 one-time bonuses, 4-9 god
	/// powers, 10-39 level stories, 40-62 enemies and bosses, 63-77 troops, 78-97 talents, and
	/// 98-148 menu labels, tutorial lines and tips. Multi-line entries are joined with "\n\r", a
	/// line feed followed by a carriage return.
	/// </summary>
	public static string[,] localization = {  
		{
			"Reduce God power restore time by 50%. (one-time bonus)",//0
 			"Start with double the amount of gold. (one-time bonus)",//1
			"Increase the amount of citizens by 50%. (one-time bonus)",//2
 			"Increase strength of your army by 50%. (one-time bonus)"	,//3
			"Zeus strikes down all enemies with bolts of powerful lightning",//4
			"Poseidon turns all your troops into water warriors and they fight twice as hard",//5
			"Apollo increases the amount of gold you earn for a period of time",//6
			"Hephaestus crushes enemies by dropping a huge hammer from the sky",//7
			"Helios burns enemies with deadly rays of sunlight",//8
			"Hades vaporizes all enemies, turning them into deadly smoke that continues to kill enemies that wander into it",//9
			//10
			"Local citizens are reporting that monsters are appearing on the nearby shores.  You and a small squad are tasked to investigate the situation. Your boat has landed on the nearby coast…",
			//11
			"The rumors are true! You are ordered to find the source of the monsters, Also, determine why they are so focused on destruction they do not notice your troops in their blind march.",
			//12
			"The Temple near the city has been destroyed by another wave of monsters. Priestesses have been buried under the rubble and they must be saved!",
			//13
			"The priestesses have given your army the blessing of Zeus and pointed to the place where new enemies come from. Your way lies in the ancient maze...",
			//14
			"The entrance to the maze is guarded by vast armies.  You must clear the approaches to the maze so the monsters cannot storm the city...",
			//15
			"The maze is ancient and full of secrets from past eras.  Priestesses of the temple have come to guide you through…",
			//16
			"Days of wandering the maze have exhausted your troops. You are completely lost and are now confronted with yet another ambush of the living dead.",
			//17
			"Priestesses have offered to perform a ritual that will help guide you through the maze but it requires great sacrifices. Luckily there are enough monsters in the area!",
			//18
			"After receiving a blessing from Hades, your army comes across a treasure. Unfortunately it is being plundered by monsters. You must stop these marauders as you need these riches.",
			//19
			"In the center of the maze you make a discovery that strikes terror in the hearts of monsters and men alike - the ancient Titan has awakened. You must stop him before he gains all his strength and he becomes invincible!",
			//20
			"The Titans have returned! This terrible news has drawn Greek heroes to your ranks. You are gathering strength and awaiting orders.",
			
			//21
			"You have been ordered to go deep in the forest and find a way through to the mountains. Beyond the mountains is where the greatest weapon against the Titans sleeps. Only with their help you will be able to defeat the Titans.",
			//22
			"The Centaurs that live in these forests were unleashed by the Titans. Unfortunately there's no other way to the mountains. You should break through the Centaur camp at the foot of the ridge.",
			//23
			"Apollo has come to the aide of the Greek army! With his help, you may survive the hordes of Centaurs and forest creatures that serve them.",
			//24
			"A huge creature, a spawn of the Titans, has decended from the mountains and now threatens the whole of Greece.  We can't let it go any further!",
			//25
			"High in the mountains you have found the first of many mythical giants. They can turn the tide of battle against the Titans.",
			//26
			"In search of the remaining giants your army has traveled high into the mountains and found a splinter tribe of Titan monsters.",
			//27
			"Supplies for your army are running low. You must halt and hope reinforcements arrive in time to repel the endless attacks.",
			//28
			"The Colossuses have agreed to join you. In return you must help them defeat their arch-enemy - the ancient dragon living on a remote mountain top. Your new quest begins.",
			//29
			"A huge and terrifying dragon flies over the mountain peaks! It will be difficult even for the Colossuses to defeat it without your help and the help of the Gods.",
			//30
			"After the dragon's death, a raging storm arrived and threw your troops across the far side of the ridge and into impassable swamps.",
			//31
			"The Titans are stronger here than any other place. Fallen warriors have risen from their graves to block your path.",
			//32
			"The swamp won't release the Greek army that easily!  You are drawn deeper and deeper into the boggy quagmire.",
			//33
			"The priestesses feel the presence of ancient witchcraft in these swamps. Its source is somewhere underground. You must find it!",
			//34
			"Hydra has escaped from the cave and threatens to destroy all of your men. Strengthened by the power of the Titans, she is a serious contender in this battle.",
			//35
			"The entrance guarded by Hydra is now open. Fight your way through hordes of monsters lurking in the cave.",
			//36
			"The depths have opened up before you and revealed the entrance to the dungeon. No one knows what lies ahead.",
			//37
			"The Titans have escaped their prison but evil still lurks in these walls. You must stop it, even if it costs you your life!",
			//38
			"Venturing deeper into the caves, you feel a presence, its eyes full of anger, staring at you. The enemy is near...",
			//39
			"Basilisk, who was gifted with the power of the Titans, has disappeared into the depths of darkness. His teeth can be used to create a powerful weapon and his head will make the greatest of trophies.",
			
			//40
			"Centaurs - Looters who search for prey in the Minotaur's Maze" + "\n\r" +
			"Damage-Low" + "\n\r" +
			"Speed-Fast",
			//41
			"Forest Centaurs - mighty descendants of the first inhabitants of Greece" + "\n\r" +
			"Damage-Medium" + "\n\r" +
			"Speed-Fast",
			//42
			"Minotaurs - eternal guardians of the labyrinth who block any mortal's way" + "\n\r" +
			"Damage-Medium" + "\n\r" +
			"Speed-Average",
			//43
			"Harpies - a winged spirit that flies to their target but can be sliced with a finger" + "\n\r" +
			"Damage-Medium" + "\n\r" +
			"Speed-Fast",
			//44
			"Statues - guard the ancient maze and caves" + "\n\r" +
			"Damage-Low" + "\n\r" +
			"Speed-Average",
			//45
			"Ratmen - a cross between human and rodent that can appear anywhere" + "\n\r" +
			"Damage-Low" + "\n\r" +
			"Speed-Fast",
			//46
			"Satyrs - humans with goat like features that are favored by the Titans and are powerful and dangerous enemies" + "\n\r" +
			"Damage-High" + "\n\r" +
			"Speed-Slow",
			//47
			"Undead Peasants - deceased human workers brought back to life by the Titans" + "\n\r" +
			"Damage-Low" + "\n\r" +
			"Speed-Average",
			//48
			"Undead Soldiers - Fallen Greek soldiers that unwittingly join the ranks of the Titans" + "\n\r" +
			"Damage-Medium" + "\n\r" +
			"Speed-Average",
			//49
			"Spartans - Even in death they strike horror and fear in every soul" + "\n\r" +
			"Damage-High" + "\n\r" +
			"Speed-Average",
			//50
			"Living Rock - Stone brought to life by the Titans" + "\n\r" +
			"Damage-Medium" + "\n\r" +
			"Speed-Average",
			//51
			"Walking Lava - Forged and created by Hephaestus, the blood of volcanoes come to life and rebel against the Gods" + "\n\r" +
			"Damage-High" + "\n\r" +
			"Speed-Slow",
			//52
			"Mountain Gryphons - A cross between a lion and eagle that can only be stopped by the slice of a finger" + "\n\r" +
			"Damage-High" + "\n\r" +
			"Speed-Fast",
			//53
			"Lizards - From dense forests and deep caves, they are servants of the terrible Basilisk" + "\n\r" +
			"Damage-Medium" + "\n\r" +
			"Speed-Average",
			//54
			"Dragons - Offspring of the Great Mountain Dragon are one of the most enduring and dangerous creatures in the service of the Titans" + "\n\r" +
			"Damage-High" + "\n\r" +
			"Speed-Slow",
			//55
			"Treants - Walking trees awakened by evil, they are dangerous in their madness" + "\n\r" +
			"Damage-Medium" + "\n\r" +
			"Speed-Average",
			//56
			"Swamp Treants - Somewhat slower than their cousins but much stronger" + "\n\r" +
			"Damage-High" + "\n\r" +
			"Speed-Slow",
			//57
			"Lamias - Vampires cursed by the Gods who live in deep caves" + "\n\r" +
			"Damage-Medium" + "\n\r" +
			"Speed-Average",
			
			//58
			"Prometheus - The first Titan revived, is the weakest of them all but still a threat to Greece" + "\n\r" +
			"-Boss" + "\n\r",
			//59
			"Ogre - Lord of the forest, stands at the service of the Titans and leads the army of the Centaurs" + "\n\r" +
			"-Boss",
			//60
			"The Great Mountain Dragon - An ancient creature with strength comparable to those of the gods, he can only be defeated by the strongest" + "\n\r" +
			"-Boss",
			//61
			"Hydra - A terrible creature with many sharp-toothed heads that spawns monsters" + "\n\r" +
			"-Boss",
			//62
			"Basilisk - King of the Lizards and the guardian of the secret dungeons, is the last obstacle to Tartarus" + "\n\r" +
			"-Boss",
			
			//63
			"Pikemen" + "\n\r" +
			"-small radius" + "\n\r" +
			"-Medium Damage",
			//64
			"Pikemen of Zeus" + "\n\r" +
			"-small radius" + "\n\r" +
			"-Medium Damage" + "\n\r" +
			"-Large area of effectiveness",
			//65
			"Pikemen of Hephaestus" + "\n\r" +
			"-average radius" + "\n\r" +	
			"-Medium damage" + "\n\r" +
			"-Impedes enemies",
			//66
			"Archers" + "\n\r" +
			"-average radius" + "\n\r" +		
			"-low damage",
			//67
			"Archers of Apollo" + "\n\r" +
			"-Large radius" + "\n\r" +		
			"-low damage" + "\n\r" +
			"-increased radius and speed",
			//68
			"Archers of Helios" + "\n\r" +
			"-average radius" + "\n\r" +		
			"-low damage" + "\n\r" +
			"-burn enemies with fire",
			//69
			"Priestesses" + "\n\r" +
			"-average radius" + "\n\r" +
			"-incinerate with light rays",
			//70
			"Priestesses of Zeus" + "\n\r" +
			"-average radius" + "\n\r" +
			"-incinerate with light rays" + "\n\r" +
			"-ray bursts near monsters",
			//71
			"Priestesses of Helios" + "\n\r" +
			"-average radius" + "\n\r" +
			"-incinerate with light rays" + "\n\r" +
			"-extended burning of enemies",
			//72
			"Heroes" + "\n\r" +
			"-average radius" + "\n\r" +	
			"-Slow",
			//73
			"Heroes of Hades" + "\n\r" +
			"-average radius" + "\n\r" +
			"-Slow" + "\n\r" +		
			"-petrifies",
			//74
			"Heroes of Poseidon" + "\n\r" +
			"-average radius" + "\n\r" +	
			"-Slow" + "\n\r" +	
			"-Decreasing",
			//75
			"Colossus" + "\n\r" +
			"-average radius" + "\n\r" +	
			"-large area of effectiveness",
			//76
			"Colossus of Hephaestus" + "\n\r" +
			"-average radius" + "\n\r" +	
			"-large area of effectiveness" + "\n\r" +	
			"-extreme damage",
			//77
			"Colossus of Apollo" + "\n\r" +
			"-average radius" + "\n\r" +	
			"-large area of effectiveness" + "\n\r" +	
			"-stuns and damages enemies",
			
			//78
			"Increases the range of pikemen by 10%",
			//79
			"Reduces the cost of archers by 10%",
			//80
			"Increases the range of pikemen by 15%",
			//81
			"Reduces the cost of archers by 10%",
			//82
			"Increases damage inflicted by 35%",
			//83
			"Reduces the cost of strengthening the Priestesses by 10%",
			//84
			"Increases the Priestesses rate of fire by 15%",
			//85
			"Increases the amount of gold earned from slaying monsters by 20%",
			//86
			"Increases the range of the Hero by 15%",
			//87
			"Increases the rate of fire of Colossuses by 15%",
			//88
			"Increases slowing down time of the Hero by 10%",
			//89
			"Reduces the cost of improving Colossuses by 15%",
			//90
			"The starting amount of gold increases by 100%",
			//91
			"Zeus' lightning strikes 15% stronger",
			//92
			"Power of Poseidon 20% more effective",
			//93
			"God power restored 25% faster",
			//94
			"Apollo increases the amount of gold you earn by 30%",
			//95
			"Increases the range of Hephaestus' hammer by 20%",
			//96
			"Increases duration of Helios' ray 50%",
			//97
			"Any God power can be used twice in a row",
			//98 
			"Scriptorium",
			//99
			"Talents",
			//100
			"Easy",
			//101
			"Medium",
			//102
			"Hard",
			//103
			"Continue current level?",
			//104
			"Replay",
			//105
			"Yes",
			//106
			"Cancel",
			//107
			"Continue",
			//108
			"Sound",
			//109
			"Music",
			//110
			"To map",
			//111
			"Start a new game?",
			//112
			"Start",
			//113
			"Greetings General! We are under attack by unimaginable monsters and fierce creatures. Please protect us from this invasion. Before you is a map of our lands. Tap to continue…",
			//114
			"Your ships are near our shores and ready to drop you off. Bring down the wrath of the Greek army on the invaders! Tap to continue…",
			//115
			"Tap on the icon with two blades to start the first level and learn how to proceed...",
			//116
			"Your enemies are clever. They hide in the trees and don't show themselves until it is almost too late. Buy one or more power-ups which will help you in battle. Tap on any of the four power-up icons.",
			//117
			"Tap on the 'Play' button and the Greek army will begin storming the enemy territory.",
			//118
			"Well done General! First you must hire troops to protect the shoreline. Tap on any flag to hire Pikemen or Archers. Strategically place them to repel the attack.",
			//119
			"If too many of your enemies break through your defenses, civilian lives will be lost. Civilian lives are indicated in the upper right-hand corner of the screen. If this falls to zero, you failed. Tap to continue…",
			//120
			"Hire more troops to reinforce your positions. You spend gold when hiring, which you can see in the upper right-hand corner next to the lives icon...",
			//121
			"The gold you spent will soon be replenished. Each enemy you kill earns you gold. Tap to continue…",
			//122
			"The Gods have come to aid your troops! Tap on the Zeus icon to unleash his lightning. The Gods can help you time and again, but only after their power is restored. Each God has different powers and each power is suitable for different levels.",
			//123
			"Congratulations General! The troops have successfully gained foothold on the shore. Choose the God that will help you in the next battle. Tap to continue…",
			//124
			"During your campaign, you can earn precious crystals. Crystals can be used to buy one-time power-ups or troop enhancements. Tap on 'Armoury' in the upper right-hand corner of your screen to view available items...",
			//125
			"Troop enhancements increase troop strength or reduce costs. God enhancements boost the effectiveness of their power. As you progress through the Armory tree you can attain truly great powers. Learn about the available talents by tapping on them.",
			//126
			"In the scriptorium you will find a description of the troops you can hire, the Gods that can help you and the monsters you will fight. The scriptorium icon is in the upper left-hand corner of your screen.",
			//127
			"That's it! Good Luck General. Continue your fight with Titans and their servants. Until we will meet again!",
			//128
			"General, it appears as though the flying harpies have a magic shield that protects them from your troops' weapons. Perhaps they are only vulnerable to the sword of a true General warrior. Try to cut them down with your finger.",
			//129
			"It worked! That's why we believe you can stop the Titans! I've heard mountain gryphons have a similar shield. Keep this in mind…",
			//130
			"Excellent! You have unlocked the power of the Gods. Calling on a God will give your troops unique abilities. You can only call on one God at a time though so choose wisely.",
	
			//131
			"Tired of the ads? Buy any gem pack and they will disappear forever.",
			//132
			"Language",
			//133
			"English",
			//134
			"VICTORY",
			//135
			"Invite",
			//136
			"Invite friends and get crystals!",
			//137
			"Share",
			//138
			"Get More Apps",
			//139
			"Shop",
			//140
			"Play",
			//141
			"You got:",
			//142
			"Troop enhancements",
			//143
			"Gods powers",
			//144
			"Invite your Facebook friends and get free crystals!",
			//145
			"Can't pass this level? Acquire new skills in the armoury.",
			//146
			"Need more crystals? Play previous levels again to get more.",
			//147
			"Stuck on this level? Try a different God power.",
			//148
			"Priestesses are most effecitve near straight roads."
		},	
		
		//French
		{
			"Réduit le temps de restauration du pouvoir divin de 50 %. (bonus utilisable une seule fois)",//0
 			"Commencez avec le double d'or. (bonus utilisable une seule fois)",//01
			"Augmente le nombre de citoyens de 50 %. (bonus utilisable une seule fois)",//02
 			"Augmente la force de votre armée de 50 %. (bonus utilisable une seule fois)"	,//03
			"Zeus abat tous les ennemis avec ses éclairs ravageurs",//04
			"Poséidon transforme toutes vos troupes en guerriers aquatiques qui combattront deux fois plus fort",//05
			"Apollon augmente la quantité d'or que vous gagnez pendant une période de temps",//06
			"Héphaïstos écrase les ennemis en projetant son marteau géant depuis le ciel",//07
			"Hélios brûle les ennemis de ses rayons de soleil mortels",//08
			"Hadès vaporise tous les ennemis, les transformant en cendres mortelles qui continuent à tuer tous les ennemis qui s'y aventurent",//09
			//10
			"Les citoyens du coin signalent que des monstres apparaissent les côtes voisines. Vous et une petite escouade avaient reçu pour mission d'aller enquêter sur la situation. Votre navire vient d'accoster sur la côte…",
			//11
			"Les rumeurs disent vrai ! Vous avez reçu l'ordre de découvrir la source des monstres et de déterminer pourquoi ils sont si destructeurs.",
			//12
			"Le temple proche de la ville a été détruit par une autre vague de monstres. Les prêtresses ont été ensevelies sous les ruines et elles doivent être sauvées !",
			//13
			"Les prêtresses ont donné la bénédiction de Zeus à votre armée et vous ont indiqué d'où provenaient vos nouveaux ennemis. Vous devez vous aventurer dans l'ancien labyrinthe…",
			//14
			"L'entrée du labyrinthe est gardée par de grandes armées. Vous devez en libérer l'entrée pour que les monstres ne puissent pas attaquer la ville...",
			//15
			"Le labyrinthe est très ancien et regorge de secrets des temps oubliés. Les prêtresses du temple sont venues vous guider…",
			//16
			"Les journées passées à arpenter le labyrinthe ont exténué vos troupes. Vous êtes complètement perdus et vous devez maintenant faire face à une énième embuscade des morts-vivants.",
			//17
			"Les prêtresses ont proposé de procéder à un rituel qui vous aidera à vous repérer dans le labyrinthe, mais en l'échange de grands sacrifices. Heureusement, il y a suffisamment de monstres dans le coin !",
			//18
			"Après avoir reçu la bénédiction de Hadès, votre armée a déniché un trésor. Malheureusement, il est en train d'être pillé par des monstres. Vous devez stopper ces maraudeurs car ces richesses vous sont indispensables.",
			//19
			"Au centre du labyrinthe, vous avez fait une découverte qui paralyse d'effroi aussi bien les monstres que les humains - l'ancien Titan s'est réveillé. Vous devez l'arrêter avant qu'il ne récupère toutes ses forces et qu'il soit invincible !",
			//20
			"Les titans sont de retour ! Cette terrible nouvelle a amené les héros grecs à rejoindre vos rangs. Vous rassemblez vos forces et attendez les ordres.",
		
			//21
			"Vous avez reçu l'ordre de trouver un passage à travers la forêt pour atteindre les montagnes. Au-delà des montagnes sommeille l'ennemi des titans. Vous ne pourrez vaincre les titans qu'avec son aide.",
			//22
			"Les centaures qui vivent dans ces forêts ont été libérés par les titans. Malheureusement il n'existe aucun autre chemin vers les montagnes. Vous devrez vous frayer un passage par leur campement au pied de la crête.",
			//23
			"Apollon est arrivé en renfort de l'armée grecque ! Avec son aide, vous avec une chance de survivrez aux hordes de centaures et de créatures de la forêt qui les servent.",
			//24
			"Une créature gigantesque, une engeance des titans, est descendue des montagnes et menace maintenant toute la Grèce. Nous ne pouvons pas la laisser aller plus loin !",
			//25
			"Dans les hauteurs des montagnes, vous avez découvert le premier des nombreux géants mythiques. Ils peuvent renverser le cours de la bataille contre les titans.",
			//26
			"Dans sa quête des autres géants, votre armée a gravi les sommets de la chaîne de montagne et a découvert une tribu dissidente de monstres des titans.",
			//27
			"Les provisions de votre armée sont presque épuisées. Vous devez faire une halte et prier que les renforts arrivent à temps pour repousser les attaques sans fin.",
			//28
			"Les colosses ont accepté de se joindre à vous. En retour, vous devez les aider à leur ennemi juré - l'ancien dragon qui habite sur le pic d'une montagne éloignée. Votre nouvelle quête commence.",
			//29
			"Un énorme dragon terrifiant vole au-dessus des pics montagneux ! Même les colosses auront du mal à le vaincre sans votre aide et celle des dieux.",
			//30
			"Le dragon mort, une terrible tempête a fait rage et a précipité vos troupes à l'extrémité de la crête, dans des marécages infranchissables.",
			//31
			"Les titans sont plus forts ici que dans tout autre lieu. Les guerriers tombés au combat ont quitté leur tombe pour bloquer votre chemin.",
			//32
			"Le marécage ne laissera pas partir l'armée grecque si facilement ! Vous êtes attiré de plus en plus profond dans ce bourbier marécageux.",
			//33
			"Les prêtresses sentent la présence d'une ancienne sorcellerie dans ces marécages. Sa source vient de quelque part sous la terre. Vous devez la trouver !",
			//34
			"L'hydre s'est échappée de la grotte et menace de détruire tous vos hommes. Renforcée par le pouvoir des titans, elle est un féroce adversaire dans cette bataille.",
			//35
			"L'entrée gardée par l'hydre est maintenant ouverte. Frayez-vous un chemin en combattant les hordes de monstres rôdant dans la grotte.",
			//36
			"Les profondeurs se sont ouvertes à vos pieds et ont révélé l'entrée du donjon. Nul ne sait ce qui s'y cache.",
			//37
			"Les titans se sont échappés de leur prison, mais le mal est toujours tapi entre ces murs. Vous devez l'arrêter, même au prix de votre vie !",
			//38
			"En vous aventurant plus profondément dans les grottes, vous sentez une présence qui vous observe, les yeux remplis de rage. L'ennemi est proche...",
			//39
			"Le basilic, qui a reçu le pouvoir des titans, a disparu dans les ténèbres. Ses dents peuvent être utilisées pour créer une arme puissance et sa tête deviendra un des plus magnifiques trophées.",
			
			//40
			"Centaures -des pillards qui cherchent leurs proies dans le labyrinthe du Minotaure" + "\n\r" +
			"Dégâts-Faibles" + "\n\r" +
			"Vitesse-Rapide",
			//41
			"Centaures de la forêt - des puissants descendants des premiers habitants de la Grèce" + "\n\r" +
			"Dégâts-Moyens" + "\n\r" +
			"Vitesse-Rapide",
			//42
			"Minotaures - des gardiens éternels du labyrinthe qui bloquent l'entrée aux mortels" + "\n\r" +
			"Dégâts-Moyens" + "\n\r" +
			"Vitesse-Normal",
			//43
			"Harpies - un esprit ailé qui vole vers sa cible mais peut être tranché d'un seul doigt" + "\n\r" +
			"Dégâts-Moyens" + "\n\r" +
			"Vitesse-Rapide",
			//44
			"Statues - elles gardent le labyrinthe ancien et les grottes" + "\n\r" +
			"Dégâts-Faibles" + "\n\r" +
			"Vitesse-Normal",
			//45
			"Hommes rats - un mutant entre un homme et un rongeur, qui peut apparaître n'importe où" + "\n\r" +
			"Dégâts-Faibles" + "\n\r" +
			"Vitesse-Rapide",
			//46
			"Satyres - des humains aux traits d'une chèvre qui ont reçu la faveur des titans et sont des ennemis dangereux et puissants" + "\n\r" +
			"Dégâts-Élevés" + "\n\r" +
			"Vitesse-Lent",
			//47
			"Paysans morts-vivants - des travailleurs humains morts et ramenés à la vie par les titans" + "\n\r" +
			"Dégâts-Faibles" + "\n\r" +
			"Vitesse-Normal",
			//48
			"Soldats morts-vivants - des soldats grecs morts au combat qui ont inconsciemment rejoint les rangs des titans" + "\n\r" +
			"Dégâts-Moyens" + "\n\r" +
			"Vitesse-Lent",
			//49
			"Spartiates - même dans la mort, ils font naître la peur et la terreur dans tous les cœurs" + "\n\r" +
			"Dégâts-Élevés" + "\n\r" +
			"Vitesse-Normal",
			//50
			"Pierre vivante - une pierre amenée à la vie par les titans" + "\n\r" +
			"Dégâts-Moyens" + "\n\r" +
			"Vitesse-Normal",
			//51
			"Lave marchante - forgée par Héphaïstos, le sang des volcans s'est éveillé à la vie et s'est rebellé contre les dieux" + "\n\r" +
			"Dégâts-Élevés" + "\n\r" +
			"Vitesse-Lent",
			//52
			"Griffons des montagnes - un croisement entre un lion et un aigle qui ne peut être arrêté qu'en le tranchant avec un doigt" + "\n\r" +
			"Dégâts-Élevés" + "\n\r" +
			"Vitesse-Rapide",
			//53
			"Lézards - dans les forêts denses et les grottes profondes, ils servent le terrible basilic" + "\n\r" +
			"Dégâts-Moyens" + "\n\r" +
			"Vitesse-Normal",
			//54
			"Dragons - progéniture du Grand dragon des montagnes, ceux sont parmi les plus dangereuses créatures au service des titans" + "\n\r" +
			"Dégâts-Élevés" + "\n\r" +
			"Vitesse-Lent",
			//55
			"Tréants - des arbres amenés à la vie par le mal, leur folie les rend dangereux" + "\n\r" +
			"Dégâts-Moyens" + "\n\r" +
			"Vitesse-Normal",
			//56
			"Tréants des marécages - plus lent que leurs cousins, mais bien plus puissants" + "\n\r" +
			"Dégâts-Élevés" + "\n\r" +
			"Vitesse-Lent",
			//57
			"Lamies - des vampires maudits par les dieux, qui habitent dans les profondeurs des grottes" + "\n\r" +
			"Dégâts-Moyens" + "\n\r" +
			"Vitesse-Normal",
			
			//58
			"Prométhée - le premier titan ramené à la vie, est le plus faible de tous mais reste une menace pour la Grèce" + "\n\r" +
			"-Boss",
			//59
			"Ogre - seigneur de la forêt, travaille au service des titans et dirige l'armée des centaures" + "\n\r" +
			"-Boss",
			//60
			"Le grand dragon des montagnes - une créature ancestrale avec une force comparable à celle des dieux, il ne peut être vaincu que par le plus fort" + "\n\r" +
			"-Boss",
			//61
			"Hydre - une créature terrible avec plusieurs têtes aux dents acérées qui engendre des monstres" + "\n\r" +
			"-Boss",
			//62
			"Basilic - le roi des lézards et le gardien des donjons secrets, est le dernier obstacle du Tartare" + "\n\r" +
			"-Boss",
			
			//63
			"Piquiers" + "\n\r" +
			"-portée petite" + "\n\r" +
			"-Dégâts Moyens",
			//64
			"Piquiers de Zeus" + "\n\r" +
			"-portée petite" + "\n\r" +
			"-Dégâts Moyens" + "\n\r" +
			"-zone d'efficacité élargie",
			//65
			"Piquiers d'Héphaïstos" + "\n\r" +
			"-portée normal" + "\n\r" +	
			"-Dégâts Moyens" + "\n\r" +
			"-entravent les ennemis",
			//66
			"Archers" + "\n\r" +
			"-portée normal" + "\n\r" +		
			"-Dégâts Faibles",
			//67
			"Archers d'Apollon" + "\n\r" +
			"-portée grande" + "\n\r" +		
			"-Dégâts Faibles" + "\n\r" +
			"-portée et vitesse améliorées",
			//68
			"Archers d'Hélios" + "\n\r" +
			"-portée normal" + "\n\r" +		
			"-Dégâts Faibles" + "\n\r" +
			"-brûlent les ennemis avec du feu",
			//69
			"Prêtresses" + "\n\r" +
			"-portée normal" + "\n\r" +
			"-incinèrent avec des rayons de lumière",
			//70
			"Prêtresses de Zeus" + "\n\r" +
			"-portée normal" + "\n\r" +
			"-incinèrent avec des rayons de lumière" + "\n\r" +
			"-des rayons éclatent à proximité des monstres",
			//71
			"Prêtresses d'Hélios" + "\n\r" +
			"-portée normal" + "\n\r" +
			"-incinèrent avec des rayons de lumière" + "\n\r" +
			"-combustion étendue des ennemies",
			//72
			"Héros" + "\n\r" +
			"-portée normal" + "\n\r" +	
			"-lent",
			//73
			"Héros d'Hadès" + "\n\r" +
			"-portée normal" + "\n\r" +
			"-lent" + "\n\r" +		
			"-pétrifie",
			//74
			"Héros de Poséidon" + "\n\r" +
			"-portée normal" + "\n\r" +	
			"-lent" + "\n\r" +	
			"-réduction",
			//75
			"Colosse" + "\n\r" +
			"-portée normal" + "\n\r" +	
			"-zone d'efficacité élargie",
			//76
			"Colosse d'Héphaïstos" + "\n\r" +
			"-portée normal" + "\n\r" +	
			"-zone d'efficacité élargie" + "\n\r" +	
			"-Dégâts Extrême",
			//77
			"Colosse d'Apollon" + "\n\r" +
			"-portée normal" + "\n\r" +	
			"-zone d'efficacité élargie" + "\n\r" +	
			"-étourdit et blesse les ennemis",
			
			//78
			"Augment la portée des piquiers de 10 %",
			//79
			"Réduit le coût des archers de 10 %",
			//80
			"Augment la portée des piquiers de 15 %",
			//81	
			"Réduit le coût des archers de 10 %",
			//82
			"Augmente les dégâts infligés de 35 %",
			//83
			"Réduit le coût de renforcement des prêtresses de 10 %",
			//84
			"Augmente la cadence de tir des prêtresses de 15 %",
			//85
			"Augmente la quantité d'or récoltée pour avoir tué des monstres de 20 %",
			//86
			"Augmente la portée du héros de 15 %",
			//87
			"Augmente la cadence de tir des colosses de 15 %",
			//88
			"Augmente le temps de ralentissement du héros de 10 %",
			//89
			"Réduit le coût d'amélioration des Colosses de 15 %",
			//90
			"La quantité d'or de départ augmente de 100 %",
			//91
			"Les éclairs de Zeus frappent 15 % plus fort",
			//92
			"Le pouvoir de Poséidon est 20 % plus efficace",
			//93
			"Pouvoir divin restauré 25 % plus rapidement",
			//94
			"Apollon augmente la quantité d'or que vous gagnez de 30 %",
			//95
			"Augmente la portée du marteau d'Héphaïstos du 20 %",
			//96
			"Augmente la durée des rayons d'Hélios de 50 %",
			//97
			"Tous les pouvoirs divins peuvent être utilisés deux fois à la suite",
			//98
			"Scriptorium",
			//99
			"Talents",
			//100
			"Facile",
			//101
			"Moyen",
			//102
			"Difficile",
			//103
			"Continuer le niveau actuel ?",
			//104
			"Rejouer",
			//105
			"Oui",
			//106
			"Annuler",
			//107
			"Continuer",
			//108
			"Son",
			//109
			"Musique",
			//110
			"à la carte",
			//111
			"Commencer une nouvelle partie ?",
			//112
			"Commencer",
			//113
			"Salutations général ! Nous sommes attaqués par des monstres terrifiants et des créatures féroces. S'il vous plaît, protégez-nous de cette invasion. Devant vous se trouve la carte de nos terres. Touchez pour continuer…",
			//114
			"Vos navires sont proches de nos côtes et prêts à débarquer. Déchaînez la fureur de l'armée grecque sur les envahisseurs ! Touchez pour continuer…",
			//115
			"Touchez le symbole avec deux lames pour commencer le premier niveau et apprendre comment jouer…",
			//116
			"Vos ennemis sont intelligents. Ils se cachent dans les arbres et ne se montrent que lorsqu'il est presque trop tard. Achetez un ou plusieurs pouvoirs spéciaux qui vous aideront pendant la bataille. Touchez l'un des quatre symboles de pouvoir spécial.",
			//117
			"Touchez le bouton « jouer » et l'armée grecque commencera à envahir le territoire ennemi.",
			//118
			"Bien joué général ! Tout d'abord, vous devez engager des troupes pour protéger le littoral. Touchez un drapeau pour engager des piquiers ou des archers. Positionnez-les stratégiquement pour repousser l'attaque.",
			//119
			"Si trop d'ennemis brisent vos lignes de défense, des vies de civils seront perdues. Les vies de civils sont indiquées dans le coin supérieur droit de l'écran. Si leur nombre tombe à zéro, vous avez perdu. Touchez pour continuer…",
			//120
			"Engagez plus de troupes pour renforcer vos positions. Ce faisant, vous dépensez de l'or, que vous pouvez voir dans le coin supérieur droit de l'écran, à côté du symbole des vies…",
			//121
			"L'ord que vous avez dépensé sera bientôt remboursé. Tous les ennemis que vous tuez vous rapportent de l'or. Touchez pour continuer…",
			//122
			"Les dieux viennent en aide à vos troupes ! Touchez le symbole de Zeus pour déchaîner ses éclairs. Les dieux peuvent vous aider à plusieurs reprises, mais seulement lorsque leur pouvoir est restauré. Chaque dieu dispose de pouvoirs différents et chaque pouvoir est adapté à un niveau différent.",
			//123
			"Félicitations général ! Les troupes ont réussi à s'implanter sur la côte. Choisissez le dieu qui vous aidera lors de la prochaine bataille. Touchez pour continuer…",
			//124
			"Pendant votre campagne, vous pouvez gagner des cristaux précieux. Les cristaux peuvent être utilisés pour acheter des pouvoirs spéciaux à usage unique ou des améliorations de troupe. Touchez « Armurerie » dans le coin supérieur droit de votre écran pour voir les articles disponibles...",
			//125
			"Les améliorations de troupes augmentent la force ou réduisent le coût de vos troupes. Les améliorations divines augmentent l'efficacité des pouvoirs divins. Plus vous avancerez dans l'arborescence de l'armurerie, plus vous atteindrez des pouvoirs réellement puissants. Apprenez-en plus sur chaque talent en les touchant.",
			//126
			"Dans le scriptorium vous trouverez une description des troupes que vous pouvez engager, des dieux qui peuvent vous aider et des monstres que vous devrez affronter. Le symbole du scriptorium se trouve dans le coin supérieur gauche de votre écran.",
			//127
			"C'est tout ! Bonne chance, général. Continuez votre combat contre les titans et leurs serviteurs. Jusqu'à notre prochaine rencontre !",
			//128
			"Général, il semble que les harpies volantes disposent d'un bouclier magique qui les protège des armes de nos troupes. Peut-être qu'elles ne sont vulnérables qu'à l'épée d'un vrai guerrier en chef. Essayez de les tailler en pièces avec votre doigt.",
			//129
			"Ça a marché ! C'est pour cette raison que nous croyons en vous pour arrêter les titans ! J'ai entendu dire que les griffons des montagnes possèdent un bouclier similaire. Tâchez de ne pas l'oublier…",
			//130
			"Excellent ! Vous avez débloqué le pouvoir des dieux. Invoquer un dieu donne à vos troupes des capacités uniques. Vous pouvez invoquer uniquement un dieu à la fois, alors choisissez bien.",
			//131
			"Las de voir des pubs ? Achetez n'importe quel pack de gemmes et elles disparaîtront pour toujours.",
			//132
			"Langue",
			//133
			"Français",
			//134
			"VICTOIRE",
			//135
			"Inviter",
			//136
			"Invitez vos amis et obtenir des cristaux!",
			//137
			"Partager",
			//138
			"Obtenir plus d'applications",
			//139
			"Magasin",
			//140
			"Jouer",
			//141
			"Vous avez:",
			//142
			"Troupes améliorations",
			//143
			"Pouvoirs des dieux",
			//144
			"Invitez vos amis Facebook et obtenez des cristaux gratuits!",
			//145
			"Vous ne pouvez terminer ce niveau? Acquérez de nouvelles capacités dans l'armurerie.",
			//146
			"Vous avez besoin de plus de cristaux ? Rejouez les niveaux précédents pour en obtenir plus.",
			//147
			"Bloqué à ce niveau ? Essayez un pouvoir divin différent.",
			//148
			"Les prêtresses sont plus efficaces près des routes droites."
		},				
		
		//German
		{
			"Zeit zur Wiederherstellung des Gottes um 50 % reduzieren. (einmaliger Bonus)",//0
 			"Mit der doppelten Goldsumme beginnen. (einmaliger Bonus)",//1
			"Die Einwohneranzahl um 50 % erhöhen. (einmaliger Bonus)",//2
 			"Die eigene Armeestärke um 50 % erhöhen. (einmaliger Bonus)"	,//3
			"Zeus zerstört alle Feinde mit machtvollen Blitzen",//4
			"Poseidon verwandelt alle deine Truppen in Wasserkrieger und diese kämpfen doppelt so stark",//5
			"Apollo erhöht für einen bestimmten Zeitraum die dir zustehende Goldmenge",//6
			"Hephaistos vernichtet die Feinde, indem er einen Riesenhammer vom Himmel fallen lässt",//7
			"Helios verbrennt die Feinde mithilfe von tödlichen Sonnenstrahlen",//8
			"Hades lässt die Feinde zu Dampf werden und verwandelt sie so in tödlichen Rauch, der alle damit in Kontakt kommenden Gegner umbringt",//9
			//10
			"Die örtlichen Anwohner berichten, dass an der nahegelegenen Küste Monster aufgetaucht sind. Du hast zusammen mit einer kleinen Gruppe Getreuer die Aufgabe herauszufinden, was es damit auf sich hat. Euer Boot ist an dem nicht weit entfernten Küstenabschnitt gelandet...",
			//11
			"Die Gerüchte stimmen! Dir wird befohlen herauszufinden, woher die Monster kommen und warum sie so zerstörerisch sind.",
			//12
			"Der in der Nähe der Stadt gelegene Tempel wurde durch einen weiteren Monsteransturm zerstört. Die Priesterinnen wurden dabei von dem Geröll verschüttet und müssen gerettet werden!",
			//13
			"Die Priesterinnen haben über deine Armee Zeus’ Segen ausgesprochen und dir gezeigt, woher immer wieder neue Feinde kommen. Dein Weg führt dich in das antike Labyrinth...",
			//14
			"Der Eingang zum Labyrinth wird von gewaltigen Armeen bewacht. Du musst den Eingang freibekommen, damit die Monster nicht die Stadt stürmen können...",
			//15
			"Das Labyrinth ist sehr alt und voller Geheimnisse vergangener Zeiten. Priesterinnen des Tempels sind gekommen, um dir den Weg hindurch zu weisen...",
			//16
			"Das tagelange Herumirren im Labyrinth hat deine Truppen ermüdet. Du hast völlig den Weg verloren und musst auch noch mit einem weiteren Hinterhalt der lebenden Toten fertig werden.",
			//17
			"Priesterinnen haben die Durchführung eines Rituals angeboten, mit dessen Hilfe du durch das Labyrinth kommst, doch dafür sind große Opfergaben nötig. Glücklicherweise gibt es in der Gegend genügend Monster!",
			//18
			"Nach dem Erhalt von Hades’ Segen stößt deine Armee auf einen Schatz. Leider wurde der bereits von Monstern ausgeraubt. Du musst dieses plündernde Gesindel aufhalten, da du selbst die Reichtümer benötigst.",
			//19
			"In der Mitte des Labyrinths machst du eine Entdeckung, die die Herzen von Monstern und Menschen zugleich zum Zittern bringt - der antike Titan ist erwacht. Du musst ihn aufhalten, bevor er ganz zu Kräften kommt und unbesiegbar wird!",
			//20
			"Die Titanen sind zurück! Diese schreckliche Neuigkeit hat dazu geführt, dass sich griechische Helden deinen Truppen angeschlossen haben. Du vergrößerst deine Schlagkraft und wartest auf weitere Befehle.",
		
			//21
			"Dir wurde befohlen, einen Weg durch den Wald zu den Bergen zu finden. Hinter den Bergen liegt die Gegend, wo die Feinde der Titanen schlafen. Nur zusammen mit deren Hilfe wirst du dazu fähig sein, die Titanen zu schlagen.",
			//22
			"Die in dem Wald lebenden Zentauren wurden von den Titanen freigelassen. Leider kommt man nur auf diesem Weg zu den Bergen. Du brichst am besten am Fuß des Bergkamms durch das Zentaurenlager.", 
			//23
			"Apollo ist der griechischen Armee zu Hilfe gekommen! Mit seiner Unterstützung kannst du vielleicht die Horden von Zentauren und den ihnen dienenden Waldgeschöpfen überleben.",
			//24
			"Ein von den Titanen hervorgebrachtes Riesenwesen ist von den Bergen herabgestiegen und bedroht jetzt ganz Griechenland. Wir dürfen nicht zulassen, dass es weiter vorankommt!",
			//25
			"Hoch oben in den Bergen bist du auf den ersten der vielen mythischen Giganten getroffen. Sie können das Hin- und Her im Kampf zu Ungunsten der Titanen beeinflussen.",
			//26
			"Auf der Suche nach den übrigen Giganten ist deine Armee weit in die Berge vorgedrungen und hat dort eine mit den Titanenmonstern verwandte Sippschaft gefunden.",
			//27
			"Die Vorräte deiner Armee gehen zur Neige. Du musst anhalten und auf die rechtzeitige Ankunft des Nachschubs warten, um so den endlosen Attacken standhalten zu können.",
			//28
			"Die Riesen haben sich damit einverstanden erklärt, sich dir anzuschließen. Im Gegenzug dafür musst du ihnen helfen, ihre Erzfeinde - die antiken, auf einer entfernt liegenden Bergspitze lebenden Drachen - zu vernichten. Eine neue Aufgabe erwartet dich.",
			//29
			"Ein riesiger und Schrecken erregender Drache fliegt über die Berggipfel! Selbst für die Giganten ist es schwierig, diesen ohne deine Unterstützung und die Hilfe der Götter zunichtezumachen.",
			//30
			"Nach dem Tod des Drachen braut sich ein wütender Sturm zusammen und wirbelt deine Truppen über die äußerste Seite des Bergkamms direkt in undurchdringbare Sümpfe hinein.",
			//31
			"Hier sind die Titanen stärker als an irgendeinem anderen Ort. Gefallene Krieger haben sich aus ihren Gräbern erhoben, um dir den Weg zu versperren.",
			//32
			"So leicht kommt die griechische Armee nicht aus dem Morast heraus! Du wirst tiefer und tiefer in den schlammigen Sumpf gezogen.",
			//33
			"Die Priesterinnen spüren die Gegenwart antiker Hexenkräfte in diesen Sümpfen. Die Quelle davon liegt irgendwo im Untergrund. Du musst sie finden!",
			//34
			"Hydra ist aus ihrer Höhle entflohen und droht damit, alle deine Männer umzubringen. Gestärkt durch die Kraft der Titanen ist sie eine ernstzunehmende Herausforderung in diesem Kampf.",
			//35
			"Der von Hydra bewachte Eingang ist jetzt frei. Kämpfe dir deinen Weg durch Horden von Monstern, die in der Höhle lauern.",
			//36
			"Die Tiefen öffnen sich vor deinen Augen und es erscheint der Eingang zum Verlies. Niemand weiß, was passieren wird.",
			//37
			"Die Titanen sind ihrem Gefängnis entflohen, doch noch immer lauert das Böse in diesen Gemäuern. Du musst Schluss damit machen, selbst wenn es dich dein Leben kosten sollte!",
			//38
			"Du wagst dich weiter in die Höhle hinein, wobei du aber spürst, dass dort irgendetwas ist, das dich mit bösartigen Augen anstarrt. Der Feind ist ganz in der Nähe...",
			//39
			"Basilisk, der die außerordentlichen Kräfte der Titanen mitbekommen hat, ist in die Dunkelheit verschwunden. Seine Zähne können zur Schaffung mächtiger Waffen dienen und sein Kopf gibt eine der hervorragendsten Trophäen ab.",
			
			//40
			"Zentauren - Plünderer, die im Minotaurus-Labyrinth auf Beute aus sind" + "\n\r" +
			"Schaden-gering" + "\n\r" +
			"Tempo-Schnell",
			//41
			"Waldzentauren - mächtige Nachkommen der ersten Bewohner Griechenlands" + "\n\r" +
			"Schaden-Mittelmäßig" + "\n\r" +
			"Tempo-Schnell",
			//42
			"Minotauren - ewige Wächter des Labyrinths, die jedem Sterblichen den Einlass verwehren" + "\n\r" +
			"Schaden-Mittelmäßig" + "\n\r" +
			"Tempo-Durchschnittlich",
			//43
			"Harpyien - ein geflügelter Geist, der zum Ziel fliegt, aber mit einem Finger aufgeschnitten werden kann" + "\n\r" +
			"Schaden-Mittelmäßig" + "\n\r" +
			"Tempo-Schnell",
			//44
			"Statuen - bewachen das antike Labyrinth und die Höhlen" + "\n\r" +
			"Schaden-Gering" + "\n\r" +
			"Tempo-Durchschnittlich",
			//45
			"Rattenmänner - eine Kreuzung aus menschlichen Wesen und Nagetieren, die überall auftauchen können" + "\n\r" +
			"Schaden-Gering" + "\n\r" +
			"Tempo-Schnell",
			//46
			"Satyrn - Menschliche Wesen mit einer Art von Ziegenfüßen, denen die Titanen zugetan sind. Gleichzeitig sind sie mächtige und gefährliche Feinde" + "\n\r" +
			"Schaden-Hoch" + "\n\r" +
			"Tempo-Langsam",
			//47
			"Untote Bauern - verstorbene Feldarbeiter, die von den Titanen wieder zum Leben erweckt wurden" + "\n\r" +
			"Schaden-Gering" + "\n\r" +
			"Tempo-Durchschnittlich",
			//48
			"Untote Soldaten - Gefallene griechische Soldaten, die sich den Truppen der Titanen ahnungslos anschließen" + "\n\r" +
			"Schaden-Mittelmäßig" + "\n\r" +
			"Tempo-Durchschnittlich",
			//49
			"Spartaner - Selbst tot versetzen sie noch jede Seele in Angst und Schrecken" + "\n\r" +
			"Schaden-Hoch" + "\n\r" +
			"Tempo-Durchschnittlich",
			//50
			"Lebender Fels - Von den Titanen lebendig gemachtes Gestein" + "\n\r" +
			"Schaden-Mittelmäßig" + "\n\r" +
			"Tempo-Durchschnittlich",
			//51
			"Laufende Lava - Durch die Schmiedekunst von Hephaistos wird das Blut der Vulkane lebendig und rebelliert gegen die Götter" + "\n\r" +
			"Schaden-Hoch" + "\n\r" +
			"Tempo-Langsam",
			//52
			"Berggreifen - Eine Kreuzung zwischen Löwe und Adler, die sich nur durch einen Schnitt mit dem Finger aufhalten lässt" + "\n\r" +
			"Schaden-Hoch" + "\n\r" +
			"Tempo-Schnell",
			//53
			"Eidechsen - Sie kommen aus undurchdringlichen Wäldern oder den Tiefen der Höhlen und sind Diener des schrecklichen Basilisk" + "\n\r" +
			"Schaden-Mittelmäßig" + "\n\r" +
			"Tempo-Durchschnittlich",
			//54
			"Drachen - Als Nachkommen des Großen Bergdrachens gehören sie zu den gefährlichsten Wesen im Dienste der Titanen" + "\n\r" +
			"Schaden-Hoch" + "\n\r" +
			"Tempo-Langsam",
			//55
			"Treants - Gehende, durch das Böse erweckte Bäume, die in ihrem Irrsinn gefährlich sind" + "\n\r" +
			"Schaden-Mittelmäßig" + "\n\r" +
			"Tempo-Durchschnittlich",
			//56
			"Sumpf-Treants - Etwas langsamer als ihre Cousins, aber viel stärker" + "\n\r" +
			"Schaden-Hoch" + "\n\r" +
			"Tempo-Langsam",
			//57
			"Lamias - Von den Göttern verdammte Vampire, die in tiefen Höhlen leben" + "\n\r" +
			"Schaden-Mittelmäßig" + "\n\r" +
			"Tempo-Durchschnittlich",
			
			//58
			"Prometheus - Der erste wieder zum Leben erweckte Titan. Zwar ist er von allen der schwächste, dennoch stellt er aber für Griechenland eine Bedrohung dar" + "\n\r" +
			"-Boss",
			//59
			"Oger - Der Herr des Waldes, der im Dienste der Titanen steht und die Zentaurenarmee anführt" + "\n\r" +
			"-Boss",
			//60
			"Der große Bergdrache - Ein antikes Wesen ausgestattet mit einer den Göttern ähnlichen Kraft, das nur von den Stärksten besiegt werden kann" + "\n\r" +
			"-Boss",
			//61
			"Hydra - Ein schreckliches Wesen mit vielen scharfzahnigen Köpfen, das Monster hervorbringt" + "\n\r" +
			"-Boss",
			//62
			"Basilisk - König der Eidechsen und Wächter der geheimen Verließe, der das letzte Hindernis für Tartarus darstellt" + "\n\r" +
			"-Boss",
			
			//63
			"Pikeniere" + "\n\r" +
			"-Klein Radius" + "\n\r" +
			"-Durchschnittsschaden",
			//64
			"Zeus’ Pikeniere" + "\n\r" +
			"-Klein Radius" + "\n\r" +
			"-Durchschnittsschaden" + "\n\r" +
			"-großer Auswirkungskreis",
			//65
			"Hephaistos’ Pikeniere" + "\n\r" +
			"-mittlere Radius" + "\n\r" +	
			"-Durchschnittsschaden" + "\n\r" +
			"-Feinde werden behindert",
			//66
			"Bogenschützen" + "\n\r" +
			"-mittlere Radius" + "\n\r" +		
			"-Gering Schaden",
			//67
			"Apollos Bogenschützen" + "\n\r" +
			"-groß Radius" + "\n\r" +		
			"-Gering Schaden" + "\n\r" +
			"-Vergrößerter Radius und höheres Tempo",
			//68
			"Helios’ Bogenschützen" + "\n\r" +
			"-Mittlere Radius" + "\n\r" +		
			"-Gering Schaden" + "\n\r" +
			"-Feinde gehen in Feuer auf",
			//69
			"Priesterinnen" + "\n\r" +
			"-Mettlere Radius" + "\n\r" +
			"-Lichterstrahlen zum Anzünden",
			//70
			"Zeus’ Priesterinnen" + "\n\r" +
			"-Mettlere Radius" + "\n\r" +
			"-Lichterstrahlen zum Anzünden" + "\n\r" +
			"-Strahl explodiert in der Nähe der Monster",
			//71
			"Helios’ Priesterinnen" + "\n\r" +
			"-Mettlere Radius" + "\n\r" +
			"-Lichterstrahlen zum Anzünden" + "\n\r" +
			"-Feinde brennen länger",
			//72
			"Helden" + "\n\r" +
			"-Mettlere Radius" + "\n\r" +	
			"-Langsam",
			//73
			"Hades’ Helden" + "\n\r" +
			"-Mettlere Radius" + "\n\r" +
			"-Langsam" + "\n\r" +		
			"-versteinern",
			//74
			"Poseidons Helden" + "\n\r" +
			"-Mettlere Radius" + "\n\r" +	
			"-Langsam" + "\n\r" +	
			"-Abnehmend",
			//75
			"Riesen" + "\n\r" +
			"-Mettlere Radius" + "\n\r" +	
			"-großer Auswirkungskreis",
			//76
			"Hephaistos’ Riesen" + "\n\r" +
			"-Mettlere Radius" + "\n\r" +	
			"-großer Auswirkungskreis" + "\n\r" +	
			"-extreme Schaden",
			//77
			"Apollos’ Riesen" + "\n\r" +
			"-Mettlere Radius" + "\n\r" +	
			"-großer Auswirkungskreis" + "\n\r" +	
			"-betäubt und schädigt Feinde",
			
			//78
			"Vergrößert die Reichweite der Pikeniere um 10 %",
			//79
			"Verringert die Kosten der Bogenschützen um 10 %",
			//80
			"Vergrößert die Reichweite der Pikeniere um 15 %",
			//81
			"Verringert die Kosten der Bogenschützen um 10 %",
			//82
			"Vergrößert den verübten Schaden um 35 %",
			//83
			"Verringert die Kosten für die Stärkung der Priesterinnen um 10 %",
			//84
			"Vergrößert die Feuerkraft der Priesterinnen um 15 %",
			//85
			"Vergrößert den durch das Töten von Monstern gewonnenen Goldbetrag um 20 %",
			//86
			"Vergrößert den Wirkungskreis des Helden um 15 %",
			//87
			"Vergrößert die Feuerkraft der Riesen um 15 %",
			//88
			"Vergrößert die Zeitverzögerung beim Helden um 10 %",
			//89
			"Verringert die bei der Verbesserung der Riesen entstehenden Kosten um 15 %",
			//90
			"Die anfängliche Goldsumme vergrößert sich um 100 %",
			//91
			"Zeus’ Blitze werden 15 % stärker",
			//92
			"Poseidons Kraft wird 20 % effektiver",
			//93
			"Die Kraft des Gottes wird um 25 % schneller wiederhergestellt",
			//94
			"Apollo vergrößert den dir zustehenden Goldbetrag um 30 %",
			//95
			"Vergrößert den Wirkungskreis von Hephaistos’ Hammer um 20 %",
			//96
			"Verlängert die Dauer von Helios’ Strahl um 50 %",
			//97
			"Die Kraft jeglichen Gottes kann zweimal hintereinander verwendet werden",

			//98 
			"Skriptorium",
			//99
			"Fähigkeiten",
			//100
			"Leicht",
			//101
			"Mittel",
			//102
			"Schwierig",
			//103
			"Mit dem derzeitigen Level fortfahren?",
			//104
			"Spiel wiederholen",
			//105
			"Ja",
			//106
			"Stornieren",
			//107
			"Fortsetzen",
			//108
			"Ton",
			//109
			"Musik",
			//110
			"Auf der Karte",
			//111
			"Ein neues Spiel starten?",
			//112
			"Start",
			//113
			"Seien Sie gegrüßt, General! Wir werden von schrecklichen Monstern und furchterregenden Wesen angegriffen. Bitte beschützen Sie uns vor der Invasion. Vor Ihnen befindet sich eine Karte unserer Gebiete. Zur Fortsetzung antippen...",
			//114
			"Ihre Schiffe sind in der Nähe unserer Küste und Ihre Leute können schnell an Land gehen. Lassen Sie die Eindringlinge den Zorn der griechischen Armee spüren! Zur Fortsetzung antippen…",
			//115
			"Zum Starten des ersten Levels tippe das Symbol mit den zwei Klingen an und sieh dann, wie es weitergeht...",
			//116
			"Deine Feinde sind schlau. Sie verstecken sich in den Bäumen und zeigen sich erst dann, wenn es schon fast zu spät ist. Kaufe ein oder zwei Kraftverstärker, die dir im Kampf zugutekommen. Tippe irgendeines der vier Kräfte verstärkenden Symbole an.",
			//117
			"Tippe den 'Spielen'-Button an und die griechische Armee wird mit dem Ansturm auf das Feindgebiet beginnen.",
			//118
			"Gute Arbeit, General! Zuerst müssen Truppen zum Schutz des Küstenstreifens angeworben werden. Zur Anwerbung von Pikenieren oder Bogenschützen tippe irgendeine Flagge an. Platziere sie strategisch so, dass sie den Angriff abwehren.",
			//119
			"Wenn zu viele deiner Feinde deine Abwehr durchbrechen, kostet das das Leben von Zivilisten. Die Anzahl an Zivilistenleben wird in der oberen rechten Ecke des Bildschirms angezeigt. Sobald dort eine 0 erscheint, hast du verloren. Zur Fortsetzung antippen...",
			//120
			"Wirb noch mehr Truppen zur Verstärkung deiner Positionen an. Dazu musst du Gold ausgeben. Die Goldsumme wird in der oberen rechten Ecke neben dem Zivilistenleben-Symbol angezeigt...",
			//121
			"Das von dir ausgegebene Gold wird schon bald wieder aufgefüllt. Mit jedem getöteten Feind verdienst du Gold. Zur Fortsetzung antippen…",
			//122
			"Die Götter sind deinen Truppen zu Hilfe gekommen! Zum Auslösen des Blitzes tippe auf das Zeus-Symbol. Die Götter können dir immer wieder beistehen - doch erst dann, wenn sich ihre entsprechende Kraft erneuert hat. Jeder Gott verfügt über eine andere Kraft, die sich besonders für ein bestimmtes Level eignet.",
			//123
			"Herzlichen Glückwunsch, General! Die Truppen haben es geschafft, erfolgreich an der Küste feste Stellungen zu beziehen. Wähle den Gott, der dich beim nächsten Kampf unterstützen soll. Zur Fortsetzung antippen…",
			//124
			"Während des Feldzugs hast du die Möglichkeit, kostbare Kristalle zu erwerben. Diese können zum Kauf einmaliger Kraftverstärker oder zum Truppenausbau verwendet werden. Zur Ansicht der verfügbaren Objekte tippe auf 'Waffenkammer' in der oberen rechten Ecke des Bildschirms....",
			//125
			"Durch einen Truppenausbau wird die Truppenstärke erhöht oder eine Kostenreduzierung herbeigeführt. Die Verbesserung eines Gottes vergrößert die Effektivität seiner jeweiligen Kraft. Bei deinem Fortschritt im Waffenkammerbaum kannst du wahrlich beeindruckende Kräfte erlangen. Tippe auf die verfügbaren Fähigkeiten, um mehr über sie zu erfahren.",
			//126
			"IIm Skriptorium findest du eine Beschreibung der anwerbbaren Truppen, hilfsbereiten Götter und der zu bekämpfenden Monstern. Das Schreibsaal-Symbol befindet sich in der linken oberen Ecke des Bildschirms.",
			//127
			"Das war’s auch schon! Viel Glück, General, beim weiteren Kampf gegen Titanen und deren Untergebenen. Bis zum nächsten Mal!",
			//128
			"General, es scheint, als ob die fliegenden Harpyien einen magischen Schild tragen würden, der sie gegen die Waffen Ihrer Truppen schützt. Vielleicht kann nur das Schwert eines wahren Kriegers des Generals sie verletzen. Versuche sie mit deinem Finger zu zerschneiden.",
			//129
			"Es hat geklappt! Aus diesem Grund haben wir daran geglaubt, dass Sie die Titanen stoppen können! Ich habe gehört, dass die Berggreifen einen ähnlichen Schutzschild haben. Denken Sie daran...",
			//130
			"Hervorragend! Du hast die Kraft der Götter freigeschaltet. Bitte einen Gott um Hilfe und er verleiht deinen Truppen einzigartige Fähigkeiten. Es kann jeweils nur ein Gott angerufen werden, weshalb du deine Auswahl abwägen solltest.",
			//131
			"Genug von der Werbung? Kaufe irgendein Edelsteinpaket und schon verschwindet sie für immer.",
			//132
			"Sprache",
			//133
			"Deutsch",
			//134
			"SIEG",
			//135
			"Einladen",
			//136
			"Freunde einladen und erhalten Kristalle!",
			//137
			"Teilen",
			//138
			"bekommen mehr Apps",
			//139
			"Shop",
			//140
			"Spielen",
			//141
			"Sie haben:",
			//142
			"Truppen Verbesserungen",
			//143
			"Mächte der Götter",
			//144
			"Lade deine Facebook-Freunde ein und erhalte Kristalle kostenlos!",
			//145
			"Schaffst du den Level nicht? Kaufe in der Waffenkammer neue Fähigkeiten.",
			//146
			"Benötigst du mehr Kristalle? Spiele vorherige Levels erneut, um weitere zu erhalten.",
			//147
			"Kommst du in diesem Level nicht weiter? Versuche es mit einer anderen Gotteskraft.",
			//148
			"Priesterinnen sind in der Nähe von geraden Straßen am effektivsten."
		
		},
			
		//Italian
		{
			"Riduci del 50% il tempo di recupero dei poteri del Dio. (bonus una tantum)",//0
 			"Inizia con il doppio valore di oro.",//1
			"Aumenta il numero di cittadini del 50%.",//2
 			"Aumenta la forza del tuo esercito del 50%."	,//3
			"Zeus abbatte tutti i nemici con potenti fulmini.",//4
			"Poseidone trasforma tutti i tuoi soldati in guerrieri marini che combattono al doppio delle possibilità",//5
			"Apollo fa aumentare il tuo oro guadagnato per un periodo di tempo",//6
			"Efesto distrugge i nemici lanciando un pesante martello dal cielo",//7
			"Elio incenerisce i nemici con i mortali raggi solari",//8
			"Ade vaporizza tutti i nemici, trasformandoli in un fumo mortale che continua a uccidere i nemici che vi si perdono",//9
			//10
			"I cittadini locali raccontano che alcuni mostri stanno comparendo sulla vicina spiaggia. Tu e una piccola squadra siete incaricati di investigare la situazione. La vostra barca è approdata alla vicina costa...",
			//11
			"Le voci sono vere! Vi è stato chiesto di trovare la fonte dei mostri e determinare perché sono così distruttivi.",
			//12
			"Il Tempio vicino alla città è stato distrutto da un'altra ondata di mostri. Le sacerdotesse sono rimaste sepolte sotto le macerie e devono essere salvate!",
			//13
			"Le sacerdotesse hanno dato al tuo esercito la benedizione di Zeus e ti hanno indicato il posto da dove arrivano i nuovi nemici. La tua strada è nell'antico labirinto…",
			//14
			"L'entrata del labirinto è sorvegliata da grandi eserciti. Devi liberare l'entrata in modo che i mostri non possano prendere d'assalto la città…",
			//15
			"Il labirinto è antico e pieno di misteri rimasti dalle ere passate. Le sacerdotesse del tempio sono venute per indicarti come attraversarlo...",
			//16
			"I giorni trascorsi vagando nel labirinto hanno stancato le tue truppe. Vi siete persi e state affrontando un altro nuovo agguato della morte vivente.",
			//17
			"Le sacerdotesse si sono offerte di compiere un rituale che ti aiuterà ad attraversare il labirinto ma che richiede grandi sacrifici. Per fortuna nella zona ci sono abbastanza mostri!",
			//18
			"Dopo aver ricevuto la benedizione di Ade, il tuo esercito si imbatte in un tesoro. Sfortunatamente i mostri lo stanno saccheggiando. Devi fermare questi predoni poiché ti servono queste ricchezze.",
			//19
			"Nel centro del labirinto fai una scoperta che incute terrore nei cuori dei mostri come in quello degli uomini - l'antico Titano si è risvegliato. Devi fermarlo prima che possa riacquistare tutte le sue forze e diventare invincibile!",
			//20
			"I Titani sono tornati! Questa notizia terribile ha portato gli eroi greci fra i tuoi ranghi. Stai raccogliendo forza e attendendo gli ordini.",
			//21
			"Ti è stato ordinato di trovare una via che attraversi la foresta fino alle montagne. Oltre le montagne si trova il luogo dove i nemici dei Titani si accampano. Soltanto con il loro aiuto potrai sconfiggere i Titani.",
			//22
			"I Centauri che vivono in queste foreste sono stati sguinzagliati dai Titani. Sfortunatamente non c'è un'altra strada verso le montagne. Devi aprirti un varco attraverso il campo dei Centauri ai piedi del crinale.",
			//23
			"Apollo è venuto in soccorso dell'esercito greco! Con il suo aiuto potrai sopravvivere alle orde dei Centauri e delle creature della foresta al loro servizio.",
			//24
			"Un'enorme creatura, generata dai Titani, ha disceso le montagne e adesso minaccia l'intera Grecia. Non possiamo permetterle di andare oltre!",
			//25
			"Sulle montagne hai trovato il primo di molti giganti mitologici. Essi possono cambiare il corso della battaglia contro i Titani.",
			//26
			"Cercando i giganti rimasti, il tuo esercito ha viaggiato sulle cima delle montagne e ha trovato una tribù dissidente di mostri Titani.",
			//27
			"Le scorte per il tuo esercito stanno diminuendo. Devi fermarti e sperare che i rinforzi arrivino in tempo per respingere i continui attacchi.",
			//28
			"I Colossi si sono accordati per unirsi a te. In cambio devi aiutarli a sconfiggere il loro arcinemico - il vecchio drago che vive su una lontana cima della montagna. La tua nuova ricerca ha inizio.",
			//29
			"Un drago maestoso e terrificante vola oltre i picchi montani! Sarà difficile persino per i Colossi sconfiggerlo senza il tuo aiuto e l'aiuto degli Dei.",
			//30
			"Dopo la morte del drago, è arrivata una violenta tempesta e ha scaraventato le tue truppe verso la parte più lontana del crinale nelle invalicabili paludi.",
			//31
			"I Titani sono più forti qui che in altri luoghi. I guerrieri caduti in battaglia sono risorti dalle loro tombe per bloccare il tuo percorso.",
			//32
			"La palude non lascerà andare l'esercito greco così facilmente! Vieni tirato sempre più in profondità in questo paludoso acquitrino.",
			//33
			"Le sacerdotesse sentono la presenza di una stregoneria in queste paludi. La sua fonte è da qualche parte sotto terra. Devi cercarla!",
			//34
			"L'Idra è fuggita dalla caverna e minaccia di distruggere tutti i tuoi uomini. Rafforzata dalla potenza dei Titani, è una forte concorrente in questa battaglia.",
			//35
			"L'entrata sorvegliata dall'Idra adesso è aperta. Fatti strada combattendo contro orde di mostri in agguato nella caverna.",
			//36
			"Le profondità si sono aperte davanti a voi e hanno rivelato l'entrata delle segrete. Nessuno sa cosa c'è, andando avanti.",
			//37
			"I Titani sono evasi dalla loro prigione ma il male si cela ancora fra queste mura. Devi fermarlo, anche a costo della tua vita!",
			//38
			"Avventurandoti più in profondità nelle caverne, senti una presenza che ti sta osservando con occhi pieni di rabbia. Il nemico è vicino…",
			//39
			"Il Basilisco, dotato del potere dei Titani, è scomparso nell'oscurità. I suoi denti possono essere usati per creare potenti armi e la sua testa sarà il più grande dei trofei.",
			
			//40
			"Centauri - saccheggiatori che cercano prede nel Labirinto del Minotauro" + "\n\r" +
			"Guasto-Basso" + "\n\r" +
			"Velocità-Veloce",
			//41
			"Centauri della foresta - potenti discendenti dei primi abitanti della Grecia" + "\n\r" +
			"Guasto-Medio" + "\n\r" +
			"Velocità-Veloce",
			//42
			"Minotauri - guardiani eterni del labirinto che bloccano ogni ingresso ai mortali" + "\n\r" +
			"Guasto-Medio" + "\n\r" +
			"Velocità-Media",
			//43
			"Arpie - spiriti alati che volano fino al bersaglio ma che possono essere fatti a fette con un dito" + "\n\r" +
			"Guasto-Medio" + "\n\r" +
			"Velocità-Veloce",
			//44
			"Statue - sorvegliano l'antico labirinto e le caverne" + "\n\r" +
			"Guasto-Basso" + "\n\r" +
			"Velocità-Media",
			//45
			"Uomini ratto - un incrocio tra un umano e un roditore che può apparire ovunque" + "\n\r" +
			"Guasto-Basso" + "\n\r" +
			"Velocità-Veloce",
			//46
			"Satiri - umani con caratteri da caprone che sono favoriti dai Titani e sono nemici potenti e pericolosi" + "\n\r" +
			"Guasto-Alto" + "\n\r" +
			"Velocità-Lento",
			//47
			"Contadini non morti - lavoratori umani morti riportati in vita dai Titani" + "\n\r" +
			"Guasto-Basso" + "\n\r" +
			"Velocità-Media",
			//48
			"Soldati non morti - Soldati greci caduti in battaglia che si uniscono involontariamente ai ranghi dei Titani" + "\n\r" +
			"Guasto-Medio" + "\n\r" +
			"Velocità-Media",
			//49
			"Spartani - Anche nella morte incutono terrore e paura in ogni cuore" + "\n\r" +
			"Guasto-Alto" + "\n\r" +
			"Velocità-Media",
			//50
			"Roccia vivente - Pietra portata alla vita dai Titani" + "\n\r" +
			"Guasto-Medio" + "\n\r" +
			"Velocità-Media",
			//51
			"Lava che cammina - Creata da Efesto, il sangue dei vulcani prende vita e si ribella contro gli Dei" + "\n\r" +
			"Guasto-Alto" + "\n\r" +
			"Velocità-Lento",
			//52
			"Grifoni di montagna - Un incrocio tra un leone e un'aquila che può essere bloccato solo con il taglio fatto da un dito" + "\n\r" +
			"Guasto-Alto" + "\n\r" +
			"Velocità-Veloce",
			//53
			"Lucertole - Dalle dense foreste e dalle profonde caverne, sono al servizio del terribile Basilisco" + "\n\r" +
			"Guasto-Medio" + "\n\r" +
			"Velocità-Media",
			//54
			"Draghi - Figli del Drago della Grande Montagna, sono fra le creature più pericolose al servizio dei Titani" + "\n\r" +
			"Guasto-Alto" + "\n\r" +
			"Velocità-Lento",
			//55
			"Treanti - Alberi che camminano risvegliati dal male, sono pericolosi nella loro follia" + "\n\r" +
			"Guasto-Medio" + "\n\r" +
			"Velocità-Media",
			//56
			"Treanti della Palude - Qualcosa di più lento rispetto ai loro cugini ma molto più forti" + "\n\r" +
			"Guasto-Alto" + "\n\r" +
			"Velocità-Lento",
			//57
			"Lamia - Vampiri maledetti dagli Dei che vivono nelle profonde caverne" + "\n\r" +
			"Guasto-Medio" + "\n\r" +
			"Velocità-Media",
			
			//58
			"Prometeo - Il primo Titano resuscitato, è il più debole fra tutti ma ancora una minaccia per la Grecia" + "\n\r" +
			"-Boss",
			//59
			"Orco - Signore della foresta, è al servizio dei Titani e guida l'esercito dei Centauri" + "\n\r" +
			"-Boss",
			//60
			"Il Drago della Grande Montagna - Un'antica creatura con una forza comparabile solo a quella degli Dei, può essere sconfitto solo dal più forte" + "\n\r" +
			"-Boss",
			//61
			"Idra - Una terribile creatura con molte teste con i denti taglienti che genera mostri" + "\n\r" +
			"-Boss",
			//62
			"Basilisco - Re delle Lucertole e guardiano dei sotterranei segreti, è l'ultimo ostacolo verso Tartarus" + "\n\r" +
			"-Boss",
			
			//63
			"Astieri" + "\n\r" +
			"-raggio piccolo" + "\n\r" +
			"-Guasto Medio",
			//64
			"Astieri di Zeus" + "\n\r" +
			"-raggio piccolo" + "\n\r" +
			"-Guasto Medio" + "\n\r" +
			"-grande zona di azione",
			//65
			"Astieri di Efesto" + "\n\r" +
			"-raggio media" + "\n\r" +	
			"-Guasto Medio" + "\n\r" +
			"-Ostacolano i nemici",
			//66
			"Arcieri" + "\n\r" +
			"-raggio media" + "\n\r" +		
			"-Guasto Basso",
			//67
			"Arcieri di Apollo" + "\n\r" +
			"-raggio grande" + "\n\r" +		
			"-Guasto Basso" + "\n\r" +
			"-Raggio e velocità aumentati",
			//68
			"Arcieri di Elio" + "\n\r" +
			"-raggio media" + "\n\r" +		
			"-Guasto Basso" + "\n\r" +
			"-uccidono i nemici con il fuoco",
			//69
			"Sacerdotesse" + "\n\r" +
			"-raggio media" + "\n\r" +
			"-inceneriscono con raggi di luce",
			//70
			"Sacerdotesse di Zeus" + "\n\r" +
			"-raggio media" + "\n\r" +
			"-inceneriscono con raggi di luce" + "\n\r" +
			"-il raggio esplode vicino ai mostri",
			//71
			"Sacerdotesse di Elio" + "\n\r" +
			"-raggio media" + "\n\r" +
			"-inceneriscono con raggi di luce" + "\n\r" +
			"-incenerimento esteso dei nemici",
			//72
			"Eroi" + "\n\r" +
			"-raggio media" + "\n\r" +	
			"-lento",
			//73
			"Eroi di Ade" + "\n\r" +
			"-raggio media" + "\n\r" +
			"-lento" + "\n\r" +		
			"-pietrificano",
			//74
			"Eroi di Poseidone" + "\n\r" +
			"-raggio media" + "\n\r" +	
			"-lento" + "\n\r" +	
			"-Decrescenti",
			//75
			"Colosso" + "\n\r" +
			"-raggio media" + "\n\r" +	
			"-grande zona di azione",
			//76
			"Colosso di Efesto" + "\n\r" +
			"-raggio media" + "\n\r" +	
			"-grande zona di azione" + "\n\r" +	
			"-guasto estremo",
			//77
			"Colosso di Apollo" + "\n\r" +
			"-raggio media" + "\n\r" +	
			"-grande zona di azione" + "\n\r" +	
			"-tramortisce e danneggia i nemici",
			
			//78
			"Si aumenta del 10% lo schieramento degli astieri",
			//79
			"Si riduce del 10% il costo degli arcieri",
			//80
			"Si aumenta del 15% lo schieramento degli astieri",
			//81
			"Si riduce del 10% il costo degli arcieri",
			//82
			"Si aumenta del 35% il danno inflitto",
			//83
			"Si riduce del 10% il costo del rafforzamento delle Sacerdotesse",
			//84
			"Si aumenta del 15% la capacità di fuoco delle Sacerdotesse",
			//85
			"Si aumenta del 20% la somma di oro guadagnato uccidendo i mostri",
			//86
			"Si aumenta del 15% il campo d'azione dell'Eroe",
			//87
			"Si aumenta del 15% la capacità di fuoco dei Colossi",
			//88
			"Si aumenta del 10% il tempo di rallentamento dell'Eroe",
			//89
			"Si riduce del 15% il costo di miglioramento dei Colossi",
			//90
			"La somma di oro iniziale aumenta del 100%",
			//91
			"Il fulmine di Zeus colpisce con più forza del 15%",
			//92
			"Potere di Poseidone 20% più efficace",
			//93
			"Potere del Dio rinvigorito più velocemente del 25%",
			//94
			"Apollo fa aumentare del 30% la somma di oro che hai guadagnato",
			//95
			"Si aumenta del 20% il campo di azione del martello di Efesto",
			//96
			"Si aumenta del 50% la durata del raggio di Elio",
			//97
			"Ogni potere di Dio può essere usato due volte di fila",

			//98 
			"Scriptorium",
			//99
			"Talenti",
			//100
			"Facile",
			//101
			"Medio",
			//102
			"Duro",
			//103
			"Continui il livello attuale?",
			//104
			"Ripeti",
			//105
			"Sí",
			//106
			"Cancellare",
			//107
			"Continuare",
			//108
			"Suono",
			//109
			"Musica",
			//110
			"Alla mappa",
			//111
			"Inizi un nuovo gioco?",
			//112
			"Inizi",
			//113
			"Saluti a te, Generale! Siamo sotto l'attacco di mostri terrificanti e di creature crudeli. Proteggici da questa invasione. Davanti a te c'è la mappa delle nostre terre. Tocca per continuare…",
			//114
			"Le tue navi sono vicine alle nostre coste e pronte per lo sbarco. Fai cadere la collera dell'esercito greco sugli invasori! Tocca per continuare…",
			//115
			"Tocca l'icona con due lame per iniziare il primo livello e apprendere come procedere…",
			//116
			"I tuoi nemici sono abili. Si nascondono fra gli alberi e si mostrano quando è ormai troppo tardi. Acquista uno o più poteri aggiuntivi che ti aiuteranno in battaglia. Tocca una delle quattro icone di potenziamento.",
			//117
			"Tocca il pulsante 'Gioca' e l'esercito greco inizierà a prendere d'assalto il territorio nemico.",
			//118
			"Ben fatto, Generale! Prima devi assumere truppe per proteggere le coste. Tocca una bandierina per assumere Astieri o Arcieri. Disponili strategicamente per respingere l'attacco.",
			//119
			"Se troppi nemici dovessero fare breccia nelle tue difese, le vite civili sarebbero perse. Le vite civili sono indicate nell'angolo in alto a destra dello schermo. Se dovessero scendere a zero, hai perso.",
			//120
			"Assumi altre truppe per rinforzare le tue posizioni. Tu spendi oro quando assumi, come puoi vedere nell'angolo in alto a destra accanto all'icona delle vite…",
			//121
			"L'oro che hai speso verrà presto rimborsato. Ogni nemico che uccidi ti farà guadagnare oro. Tocca per continuare…",
			//122
			"Gli Dei sono venuti in aiuto alle tue truppe! Tocca l'icona di Zeus per scatenare il suo fulmine. Gli Dei possono aiutarti più volte ma solo dopo che il loro potere si sia ricaricato. Ogni Dio possiede diversi poteri e ogni potere è utilizzabile per livelli differenti.",
			//123
			"Congratulazioni, Generale! Le truppe hanno conquistato con successo i punti di sbarco sulla spiaggia. Scegli il Dio che ti aiuterà nella prossima battaglia. Tocca per continuare…",
			//124
			"Durante la tua campagna puoi guadagnare cristalli preziosi. I cristalli possono essere usati una tantum per comprare poteri aggiuntivi o per migliorare le truppe. Tocca l'icona 'Armeria' sull'angolo in alto a destra dello schermo per vedere le armi disponibili...",
			//125
			"I miglioramenti della truppa aumentano la forza della truppa o riduce i costi. I rafforzamenti degli Dei incrementano l'efficacia del loro potere. Progredendo attraverso l'albero dell'Armeria potrai ottenere poteri veramente grandi. Informati sui talenti disponibili toccandoli.",
			//126
			"Nello scriptorium troverai una descrizione delle truppe che puoi assumere, gli Dei che possono aiutarti e i mostri che combatterai. L'icona dello scrittoio è sull'angolo in alto a sinistra dello schermo.",
			//127
			"Basta! Buona fortuna, Generale. Continua la tua lotta con i Titani e i loro servi. Finché non c'incontreremo ancora!",
			//128
			"Generale, sembra che le arpie volanti abbiano uno scudo magico che le protegge dalle armi del tuo esercito. Forse sono vulnerabili solo alla spada di un vero Generale guerriero. Prova ad abbatterle con un dito.",
			//129
			"Funziona! Ecco perché crediamo che potrai fermare i Titani! Ho sentito che i grifoni di montagna hanno uno scudo simile. Tienilo a mente…",
			//130
			"Eccellente! Hai sbloccato il potere degli Dei. Facendo appello a un Dio darai alle tue truppe abilità uniche. Puoi appellarti a un Dio solo una volta, per cui sceglilo con saggezza.",
			//131
			"Stanco delle pubblicità? Compra un pacchetto di gemme e spariranno per sempre.",
			//132
			"Lingua",
			//133
			"Italiano",
			//134
			"VITTORIA",
			//135
			"Invitare",
			//136
			"Invita i tuoi amici e ottenere cristalli!",
			//137
			"Condividi",
			//138
			"Ottenere più apps",
			//139
			"Negozio",
			//140
			"Gioca",
			//141
			"Hai:",
			//142
			"Miglioramenti truppe",
			//143
			"Poteri degli Dei",
			//144
			"Invita i tuoi amici di Facebook ed avrai cristalli gratuiti!",
			//145
			"Non riesci a passare questo livello? Acquista nuove abilità nell'armeria.",
			//146
			"Hai bisogno di più cristalli? Gioca di nuovo i livelli precedenti per ottenerne di più.",
			//147
			"Sei bloccato a questo livello? Prova un potere divino diverso.",
			//148
			"Le sacerdotesse sono più efficaci vicino alle strade dritte."
		},
			
		//Spanish
		{
			"Reduce la recuperación tras el poder Dios en un 50 %. (bonus de un solo uso)",//0
 			"Empieza con el doble de cantidad de oro. (bonus de un solo uso)",//1
			"Aumenta la cantidad de ciudadanos en un 50 %. (bonus de un solo uso)",//2
 			"Aumenta la fuerza de tu ejército en un 50 %. (bonus de un solo uso)"	,//3
			"Zeus derrumba a todos los enemigos con potentes rayos",//4
			"Poseidón convierte a todas tus tropas en guerreros de agua y luchan el doble de fuerte",//5
			"Apolo aumenta la cantidad de oro que ganas en un periodo de tiempo",//6
			"Hefesto aplasta a los enemigos dejando caer un enorme martillo del cielo",//7
			"Helios quema a los enemigos con rayos mortales del luz solar",//8
			"Hades evapora a todos los enemigos, convirtiéndolos en humo mortal que siga matando a los enemigos que lo cruzan",//9
			//10
			"Los ciudadanos locales están informando de que unos monstruos están apareciendo en las costas cercanas. Tú y un pequeño escuadrón tenéis la tarea de investigar la situación. Tu barco ha varado en la costa cercana…",
			//11
			"¡Los rumores son ciertos! Se te ordena encontrar la fuente de los monstruos y determinar por qué son tan destructivos.",
			//12
			"El Templo cerca de la ciudad ha sido destruido por otra oleada de monstruos. ¡Las sacerdotisas están enterradas en los escombros y tiene que ser rescatadas!",
			//13
			"Las sacerdotisas han dado la bendición de Zeus a tu ejército y te han dirigido al lugar de donde vienen los nuevos enemigos. Tu camino se encuentra en el antiguo laberinto…",
			//14
			"La entrada al laberinto está vigilada por ejércitos inmensos. Debes despejar la entrada para que los monstruos no puedan irrumpir en la ciudad…",
			//15
			"El laberinto es antiguo y está lleno de secretos de eras pasadas. Las sacerdotisas del templo han venido a guiarte a través de él…",
			//16
			"Estos días andando por el laberinto han agotado a tus tropas. Estás completamente perdido y ahora te enfrentas a otra emboscada más de los muertos vivientes.",
			//17
			"Las sacerdotisas han ofrecido realizar un ritual que te ayudará a guiarte a través del laberinto, pero requiere grandes sacrificios. Afortunadamente, ¡hay suficientes monstruos en la zona!",
			//18
			"Tras recibir la bendición de Hades, tu ejército se encuentra con un tesoro. Desafortunadamente está siendo saqueado por monstruos. Debes detener a estos maleantes porque necesitas estas riquezas.",
			//19
			"En el centro del laberinto haces un descubrimiento que instala el terror en los corazones de monstruos y hombres. El viejo Titán se ha despertado. ¡Debes detenerle antes de que recupere toda su fuerza y se vuelva invencible!",
			//20
			"¡Los Titanes han vuelto! Estas terribles noticias han atraído a héroes griegos a tus filas. Estás reuniendo fuerzas y esperando órdenes.",
			//21
			"Se te ha ordenado encontrar un camino a través del bosque hacia las montañas. Más allá de las montañas es donde se encuentran durmiendo los enemigos de los Titanes. Solo podrás derrotar a los Titanes con su ayuda.",
			//22
			"Los Centauros que viven en estos bosques han sido liberados por los Titanes. Desafortunadamente no hay otro camino hacia las montañas. Deberías atravesar el campamento de los Centauros al pie de la cresta.",
			//23
			"¡Apolo ha venido en ayuda del ejército griego! Con su ayuda, tienes la posibilidad de sobrevivir a las hordas de Centauros y criaturas del bosque que le sirven.",
			//24
			"Una enorme criatura, prole de los Titanes, ha descendido de las montañas y ahora amenaza a toda Grecia. ¡No podemos dejarlo pasar más!",
			//25
			"En lo alto de las montañas has encontrado al primero de muchos gigantes mitológicos. Pueden cambiar el curso de la batalla contra los Titanes.",
			//26
			"En búsqueda del resto de los gigantes, tu ejército a viajado hasta lo alto de las montañas y ha encontrado una tribu escindido de monstruos titánicos.",
			//27
			"Las provisiones para tu ejército están agotándose. Debes detenerte y esperar que lleguen refuerzos a tiempo para rechazar los interminables ataques.",
			//28
			"Las Colosas han acordado unirse a ti. A cambio debes ayudarles a derrotar a su archienemigo, el viejo dragón que vive en lo alto de una montaña remota. Comienza tu nueva misión.",
			//29
			"¡Un dragón enorme y terrorífico sobrevuela las cimas de las montañas! Va a ser difícil incluso para las Colosas derrotarlo sin tu ayuda y la ayuda de los Dioses.",
			//30
			"Tras la muerte del dragón, una tormenta enfurecida ha llegado y ha esparcido a tus tropas al otro lado de la cresta y en pantanos infranqueables.",
			//31
			"Los Titanes son más fuertes aquí que en ningún otro lugar. Los guerreros caídos se han levantado de sus tumbas y te bloquean el paso.",
			//32
			"¡El pantano no va a liberar al ejército griego tan fácilmente! Te adentras más y más en la ciénaga pantanosa.",
			//33
			"Las sacerdotisas sienten la presencia de una vieja brujería en estos pantanos. La fuente se encuentra en algún lugar bajo tierra. ¡Debes encontrarlo!",
			//34
			"Hidra se ha escapado de la caverna y amenaza con destruir a todos tus hombres. Fortalecidos por el poder de los Titanes, es una seria contrincante  en esta batalla.",
			//35
			"La entrada vigilada por Hidra ahora está abierta.  Ábrete paso a través de las hordas de monstruos que acechan en la cueva.",
			//36
			"Las entrañas se han abierto ante ti y han revelado la entrada a la mazmorra. Nadie sabe lo que allí se encuentra.",
			//37
			"Los Titanes se han escapado de su prisión, pero el demonio todavía habita estas paredes. Debes detenerlo, ¡incluso si te cuesta la vida!",
			//38
			"Al aventurarte en las entrañas de las cuevas, sientes una presencia que te mira con sus ojos llenos de ira. El enemigo anda cerca...",
			//39
			"El Basilisco, al que se le otorgó el poder de los Titanes, ha desaparecido en la oscuridad. Sus dientes pueden usarse para crear una poderosa arma y su cabeza será el mejor de los trofeos.",
			
			//40
			"Centauros: saqueadores que buscan presas en el Laberinto del Minotauro" + "\n\r" +
			"Daño-Bajo" + "\n\r" +
			"Velocidad-Rápido",
			//41
			"Centauros del bosque: poderosos descendientes de los primeros habitantes de Grecia" + "\n\r" +
			"Daño-Medio" + "\n\r" +
			"Velocidad-Rápido",
			//42
			"Minotauros: eternos guardianes del laberinto que bloquean cualquier camino mortal" + "\n\r" +
			"Daño-Medio" + "\n\r" +
			"Velocidad-Medio",
			//43
			"Harpías: un espíritu alado que vuela hacia su objetivo, pero puede atravesarse con un dedo" + "\n\r" +
			"Daño-Medio" + "\n\r" +
			"Velocidad-Rápido",
			//44
			"Estatuas: vigilan el antiguo laberinto y las cuevas" + "\n\r" +
			"Daño-Bajo" + "\n\r" +
			"Velocidad-Medio",
			//45
			"Hombres-rata: un cruce entre un humano y un roedor que puede aparecer en cualquier lugar" + "\n\r" +
			"Daño-Bajo" + "\n\r" +
			"Velocidad-Rápido",
			//46
			"Sátiros: humanos con algunas características de cabra, favoritos de los Titanes, y unos enemigos poderosos y peligrosos" + "\n\r" +
			"Daño-Alto" + "\n\r" +
			"Velocidad-Lento",
			//47
			"Campesinos no-muertos: trabajadores humanos difuntos devueltos a la vida por los Titanes" + "\n\r" +
			"Daño-Bajo" + "\n\r" +
			"Velocidad-Medio",
			//48
			"Soldados no-muertos: soldados griegos caídos que se unen sin ser conscientes a las filas de los Titanes" + "\n\r" +
			"Daño-Medio" + "\n\r" +
			"Velocidad-Medio",
			//49
			"Espartanos: incluso tras su muerte siembran terror y miedo en todas las almas" + "\n\r" +
			"Daño-Alto" + "\n\r" +
			"Velocidad-Medio",
			//50
			"Roca viviente: roca traída a la vida por los Titanes" + "\n\r" +
			"Daño-Medio" + "\n\r" +
			"Velocidad-Medio",
			//51
			"Lava andante: forjada por Hefesto, la sangre de los volcanes toma vida y se rebela contra los Dioses" + "\n\r" +
			"Daño-Alto" + "\n\r" +
			"Velocidad-Lento",
			//52
			"Grifos de las montañas: un cruce entre un león y una águila solo puede detenerse con la tajada de un dedo" + "\n\r" +
			"Daño-Alto" + "\n\r" +
			"Velocidad-Rápido",
			//53
			"Lagartos: de los densos bosques y cuevas profundas, son sirvientes del terrible Basilisco" + "\n\r" +
			"Daño-Medio" + "\n\r" +
			"Velocidad-Medio",
			//54
			"Dragones: retoños del Gran Dragón de la montaña, son una de las criaturas más peligrosas al servicio de los Titanes" + "\n\r" +
			"Daño-Alto" + "\n\r" +
			"Velocidad-Lento",
			//55
			"Treants: árboles andantes despertados por el demonio, son peligrosos por su locura" + "\n\r" +
			"Daño-Medio" + "\n\r" +
			"Velocidad-Medio",
			//56
			"Treants del pantano: algo más lentos que sus primos, pero con mucha más fuerza" + "\n\r" +
			"Daño-Alto" + "\n\r" +
			"Velocidad-Lento",
			//57
			"Lamias: vampiros hechizados por los Dioses que viven en cuevas" + "\n\r" +
			"Daño-Medio" + "\n\r" +
			"Velocidad-Medio",
			
			//58
			"Prometeo: el primer Titán revivido, es el más débil de ellos, pero aún así, una amenaza para Grecia" + "\n\r" +
			"-Boss",
			//59
			"Ogro: señor del bosque, está al servicio de los Titanes y dirige el ejército de Centauros" + "\n\r" +
			"-Boss",
			//60
			"El Gran Dragón de la montaña: una vieja criatura con una fuerza comparable a la de los Dioses, solo puede ser derrotado por el más fuerte" + "\n\r" +
			"-Boss",
			//61
			"Hidra: una criatura terrible con muchas cabezas con dientes afilados que engendra monstruos" + "\n\r" +
			"-Boss",
			//62
			"Basilisco: rey de los Lagartos y guardián de las mazmorras secretas, es el último obstáculo antes del Tártaro" + "\n\r" +
			"-Boss",
			
			//63
			"Piqueros" + "\n\r" +
			"-radio pequeño" + "\n\r" +
			"-Daño Medio",
			//64
			"Piqueros de Zeus" + "\n\r" +
			"-radio pequeño" + "\n\r" +
			"-Daño Medio" + "\n\r" +
			"-gran área de eficacia",
			//65
			"Piqueros de Hefesto" + "\n\r" +
			"-radio medio" + "\n\r" +	
			"-Daño Medio" + "\n\r" +
			"-obstaculizan a los enemigos",
			//66
			"Arqueros" + "\n\r" +
			"-radio medio" + "\n\r" +		
			"-Daño Bajo",
			//67
			"Arqueros de Apolo" + "\n\r" +
			"-radio grande" + "\n\r" +		
			"-Daño Bajo" + "\n\r" +
			"-radio y velocidad aumentados",
			//68
			"Arqueros de Helios" + "\n\r" +
			"-radio medio" + "\n\r" +		
			"-Daño Bajo" + "\n\r" +
			"-queman a los enemigos con fuego",
			//69
			"Sacerdotisas" + "\n\r" +
			"-radio medio" + "\n\r" +
			"-incineran con rayos de luz",
			//70
			"Sacerdotisas de Zeus" + "\n\r" +
			"-radio medio" + "\n\r" +
			"-incineran con rayos de luz" + "\n\r" +
			"-emanan rayos cerca de los monstruos",
			//71
			"Sacerdotisas de Helios" + "\n\r" +
			"-radio medio" + "\n\r" +
			"-incineran con rayos de luz" + "\n\r" +
			"-incineración aumentada de los enemigos",
			//72
			"Héroes" + "\n\r" +
			"-radio medio" + "\n\r" +	
			"-lento",
			//73
			"Héroes de Hades" + "\n\r" +
			"-radio medio" + "\n\r" +
			"-lento" + "\n\r" +		
			"-petrifican",
			//74
			"Héroes de Poseidón" + "\n\r" +
			"-radio medio" + "\n\r" +	
			"-lento" + "\n\r" +	
			"-en descenso",
			//75
			"Colosos" + "\n\r" +
			"-radio medio" + "\n\r" +	
			"-gran área de eficacia",
			//76
			"Colosos de Hefesto" + "\n\r" +
			"-radio medio" + "\n\r" +	
			"-gran área de eficacia" + "\n\r" +	
			"-Daño Extremo",
			//77
			"Colosos de Apolo" + "\n\r" +
			"-radio medio" + "\n\r" +	
			"-gran área de eficacia" + "\n\r" +	
			"-aturden y daña a los enemigos",
			
			//78
			"Aumenta el rango de los piqueros en un 10 %",
			//79
			"Reduce el coste de los arqueros en un 10 %",
			//80
			"Aumenta el rango de los piqueros en un 15 %",
			//81
			"Reduce el coste de los arqueros en un 10 %",
			//82
			"Aumenta el daño infligido en un 35 %",
			//83
			"Reduce el coste de fortalecer a las Sacerdotisas en un 10 %",
			//84
			"Aumenta la cantidad de fuego de las Sacerdotisas en un 15 %",
			//85
			"Aumenta la cantidad de oro ganado al aniquilar monstruos en un 20 %",
			//86
			"Aumenta el rango del Héroe en un 15 %",
			//87
			"Aumenta la cantidad de fuego de los Colosos en un 15 %",
			//88
			"Aumenta la ralentización del tiempo del Héroe en un 10 %",
			//89
			"Reduce el coste de mejorar a los Colosos en un 15 %",
			//90
			"La cantidad inicial de oro aumenta en un 100 %",
			//91
			"Los rayos de Zeus son un 15 % más fuertes",
			//92
			"El poder de Poseidón es un 20 % más efectivo",
			//93
			"El poder de Dios se recupera un 25 % más rápido",
			//94
			"Apolo aumenta la cantidad de oro que ganas en un 30 %",
			//95
			"Aumenta el rango del martillo de Hefesto en un 20 %",
			//96
			"Aumenta la duración del rayo de Helios en un 50 %",
			//97
			"Cualquier poder de Dios puede usarse dos veces seguidas",

			//98 
			"Scriptorium",
			//99
			"Talentos",
			//100
			"Fácil",
			//101
			"Medio",
			//102
			"Difícil",
			//103
			"¿Seguir en el nivel actual?",
			//104
			"Volver a jugar",
			//105
			"Sí",
			//106
			"Cancelar",
			//107
			"Continuar",
			//108
			"Sonido",
			//109
			"Música",
			//110
			"Al mapa",
			//111
			"¿Comenzar el juego de nuevo?",
			//112
			"Iniciar",
			//113
			"¡Saludos General! Nos están atacando unos monstruos terroríficos y una criaturas feroces. Por favor, protéjanos de esta invasión. Ante usted hay un mapa de nuestras tierras. Presiona para continuar…",
			//114
			"Tus barcos están cerca de nuestras costas y listos para dejarte. ¡Haz caer la furia del ejército griego sobre los invasores! Presiona para continuar…",
			//115
			"Presiona en el icono con dos espadas para comenzar el primer nivel y aprender cómo actuar…",
			//116
			"Tus enemigos son listos. Se esconden tras los árboles y no se dejan ver hasta que es casi demasiado tarde. Compra uno o más aumentos de poder que te ayudarán en la batalla. Presiona en cualquiera de los cuatro iconos de aumento de poder.",
			//117
			"Presiona en el botón «Jugar» y el ejército griego comenzará a esparcirse por el territorio enemigo.",
			//118
			"¡Bien hecho general! Antes que nada debes contratar tropas para proteger la costa. Haz clic en cualquier bandera para contratar Piqueros o Arqueros. Colócalos estratégicamente para rechazar el ataque.",
			//119
			"Si demasiados de tus enemigos atraviesan las defensas, las vidas civiles se perderán. Las vidas civiles se indican en la esquina superior derecha de la pantalla. Si estas llegan a cero, habrás fracasado. Presiona para continuar…",
			//120
			"Contrata más tropas para reforzar tus posiciones. Gastas oro al contratar, que puedes ver en la esquina superior derecha al lado del icono de las vidas…",
			//121
			"El oro que gastas se recuperará rápidamente. Todo enemigo que mates te hará ganar oro. Presiona para continuar…",
			//122
			"¡Los Dioses han venido en ayuda de tus tropas! Presiona en el icono de Zeus para desatar su rayo. Los Dioses pueden ayudarte una y otra vez, pero solo tras haber recuperado su poder. Todos los Dioses tienen unos poderes diferentes y todos los poderes son adecuados para diferentes niveles.",
			//123
			"¡Enhorabuena General! Las tropas han puesto pie satisfactoriamente en la orilla. Elige al Dios que te ayudará en la próxima batalla. Presiona para continuar…",
			//124
			"Durante tu campaña, has conseguido cristales preciosos. Los cristales pueden usarse para comprar aumentos de poder de un solo uso o mejoras de las tropas. Presiona en «Armería» en la esquina superior derecha de tu pantalla para ver los artículos disponibles...",
			//125
			"Las mejoras de las tropas aumentan la fuerza de las tropas o reducen costes. Las mejoras de los Dioses aumentan su eficacia y su poder. A medida que progresas a través del árbol de la armería, puedes obtener poderes realmente geniales. Más información sobre los talentos disponibles, presionando sobre ellos.",
			//126
			"En el scriptorium encontrarás una descripción de las tropas que puedes contratar, los Dioses que pueden ayudarte y los monstruos a los que te enfrentarás. El icono del scriptorium está en la parte superior izquierda de tu pantalla.",
			//127
			"¡Ya está! Buena suerte, General. Sigue con tu lucha contra los Titanes y su siervos. ¡Hasta la próxima vez que nos veamos!",
			//128
			"General, parece que las harpías voladoras tienen un escudo de magia que les protege de las armas de tus tropas. A lo mejor solo son vulnerables a la espada de un verdadero guerrero General. Intenta rebanarlas con tu dedo.",
			//129
			"¡Ha funcionado! ¡Esta es la razón por la que creemos que puedes detener a los Titanes! He oído que los Grifos de las montañas tienen un escudo similar. Recuérdalo…",
			//130
			"¡Excelente! Has desbloqueado el poder de los Dioses. Llamar a un Dios dará a tus tropas capacidades únicas. Sin embargo, solo puedes llamar a un Dios cada vez, así que elige sabiamente.",
			//131
			"¿Cansado de los anuncios? Compra cualquier paquete de gemas y desparecerán para siempre.",
			//132
			"Idioma",
			//133
			"Español",
			//134
			"VICTORIA",
			//135
			"Invitar",
			//136
			"Invita a tus amigos y obtener cristales!",
			//137
			"Compartir",
			//138
			"Obtener más apps",
			//139
			"Tienda",
			//140
			"Jugar",
			//141
			"Tienes:",
			//142
			"Tropas mejoras",
			//143
			"Poderes de los Dioses",
			//144
			"¡Invita a tus amigos de Facebook y consigue cristales gratis!",
			//145
			"¿No puedes superar este nivel? Consigue nuevas destrezas en la armería.",
			//146
			"¿Necesitas más cristales? Juega otra vez los niveles anteriores para conseguir más.",
			//147
			"¿Estacado en este nivel? Prueba un poder divino diferente.",
			//148
			"Las sacerdotisas son más efectivas cerca de los caminos rectos."
		},
			
		//Portugese
		{
			"Reduza o tempo de restauração do poder de Deuses em 50%. (bônus único)",//0
 			"Comece com o dobro da quantidade de ouro. (bônus único)",//1
			"Aumente a quantidade de cidadãos em 50%. (bônus único)",//2
 			"Aumente a força de seu exército em 50%. (bônus único)"	,//3
			"Zeus derruba todos os inimigos com poderosos relâmpagos",//4
			"Poseidon transforma todas as suas tropas em guerreiros de água e eles lutam com o dobro de força",//5
			"Apollo aumenta a quantidade de ouro que você ganha por um período de tempo",//6
			"Hefesto esmaga os inimigos ao soltar um imenso martelo do céu",//7
			"Hélio queima os inimigos com raios solares mortais",//8
			"Hades vaporiza todos os inimigos, transformando-os em fumaça mortal que continua a matar inimigos que vagueiem para dentro dela",//9
			//10
			"Cidadãos locais estão relatando que monstros estão aparecendo nas costas próximas.  Você e um pequeno esquadrão têm a tarefa de investigar a situação. Seu barco desceu na costa próxima …",
			//11
			"Os rumores são verdadeiros! Foi ordenado que você encontre a fonte dos monstros e determine por que eles são tão destrutivos.",
			//12
			"O Templo perto da cidade foi destruído por outra onda de monstros. Sacerdotisas foram enterradas debaixo dos escombros e elas devem ser salvas!",
			//13
			"As sacerdotisas deram a benção de Zeus para seu exército e direcionaram você para o local de onde novos inimigos estão vindo. Seu caminho repousa dentro do labirinto antigo...",
			//14
			"A entrada para o labirinto é protegida por grandes exércitos.  Você deve limpar a entrada para que os monstros não invadam a cidade...",
			//15
			"O labirinto é antigo e cheio de segredos de eras passadas. As sacerdotisas do templo vieram para guiar você através dele …",
			//16
			"Dias vagando pelo labirinto esgotaram suas tropas. Você está completamente perdido e está sendo confrontado agora com outra emboscada dos mortos-vivos.",
			//17
			"Sacerdotisas se ofereceram para desempenhar um ritual que ajudará a guiar você através do labirinto, mas ele requer grandes sacrifícios. Por sorte, existem monstros o suficiente na área!",
			//18
			"Depois de receber uma benção de Hades, seu exército passa por um tesouro. Infelizmente ele está sendo pilhado por monstros. Você deve parar esses saqueadores pelo fato de que você precisa dessas riquezas.",
			//19
			"No centro do labirinto você faz uma descoberta que aterroriza os corações dos monstros e homens – o Titã antigo foi acordado. Você deve pará-lo antes que ele ganhe toda sua força e se torne invencível!",
			//20
			"Os Titãs retornaram! Estas terríveis notícias atraíram heróis Gregos para seus exércitos. Você está acumulando forças e aguardando ordens.",
			
			//21
			"Foi ordenado que você encontre um caminho através das florestas até as montanhas. O inimigo dos Titãs repousa além das montanhas. Apenas com a ajuda dele você será capaz de derrotar os Titãs.",
			//22
			"Os Centauros que vivem nessas florestas foram liberados pelos Titãs. Infelizmente, não há outro caminho para as montanhas. Você deve passar pelo campo dos Centauros no sopé da colina.",
			//23
			"Apollo veio para ajudar o exército Grego! Com sua ajuda, você poderá sobreviver às hordas de Centauros e criaturas da floresta que servem eles.",
			//24
			"Uma imensa criatura, um lugar de aparecimento de Titãs, desceu das montanhas e agora ameaça toda a Grécia.  Não podemos permitir que ela siga em frente!",
			//25
			"No topo das montanhas você encontrou o primeiro de muitos gigantes míticos. Eles podem mudar o rumo da batalha contra os Titãs.",
			//26
			"Na busca pelos gigantes restantes, seu exército viajou para o topo das montanhas e encontrou restos de uma tribo de monstros Titãs.",
			//27
			"Os suprimentos para seu exército estão acabando. Você deve parar e esperar que os reforços cheguem a tempo para repelir os ataques sem fim.",
			//28
			"Os Colossos concordaram em se juntar a você. Em retorno, você deve ajudá-los a derrotar seu arque inimigo – o dragão ancião que vive em um topo de montanha remoto. Sua nova missão se inicia.",
			//29
			"Um grande e aterrorizante dragão voa por cima dos picos da montanha! Será difícil derrotá-lo até mesmo para os Colossos sem sua ajuda e a ajuda dos Deuses.",
			//30
			"Após a morte do dragão, uma forte tempestade chegou e jogou suas tropas para o lado mais distante da colina dentro de pântanos intransponíveis.",
			//31
			"Os Titãs são mais fortes aqui do que em qualquer outro lugar. Guerreiros caídos voltaram de seus túmulos para bloquear seu caminho.",
			//32
			"O pântano não deixará o exército Grego passar tão facilmente!  Você é arrastado cada vez mais para o fundo do pântano.",
			//33
			"As Sacerdotisas sentem a presença de bruxaria antiga nesses pântanos. Sua fonte está em algum lugar do subsolo. Você deve encontrá-la!",
			//34
			"A Hidra escapou da caverna e ameaça destruir todos os seus homens. Reforçada pelo poder dos Titãs, ela é uma forte candidata nesta batalha.",
			//35
			"A entrada protegida pela Hidra está livre agora. Lute contra as hordas de monstros que estão à espreita dentro da caverna.",
			//36
			"As profundezas se abriram ante você e revelaram a entrada para a masmorra. Ninguém sabe o que está por vir.",
			//37
			"Os Titãs escaparam de sua prisão, mas o mal ainda está à espreita nessas paredes. Você deve impedi-lo, mesmo que isso custe sua vida!",
			//38
			"Aventurando-se mais profundamente nas cavernas, você sente uma presença encarando você, com seus olhos cheios de raiva. O inimigo está próximo...",
			//39
			"O Basilisco, que era dotado com os poderes dos Titãs, desapareceu na escuridão. Seus dentes podem ser utilizados para criar uma poderosa arma e sua cabeça será o maior dos troféus.",
			
			//40
			"Centauros – saqueadores que buscam presas no Labirinto do Minotauro" + "\n\r" +
			"Dano-Baixo" + "\n\r" +
			"Velocidade-Rápido",
			//41
			"Centauros da Floresta – descendentes poderosos dos primeiros habitantes da Grécia" + "\n\r" +
			"Dano-Médio" + "\n\r" +
			"Velocidade-Rápido",
			//42
			"Minotauros – guardiões eternos do labirinto que bloqueia o caminho de qualquer mortal" + "\n\r" +
			"Dano-Médio" + "\n\r" +
			"Velocidade-Médio",
			//43
			"Harpias – um espírito dotado de asas que voa para seus alvos, mas pode ser cortado com um dedo" + "\n\r" +
			"Dano-Médio" + "\n\r" +
			"Velocidade-Rápido",
			//44
			"Estátuas – protegem o labirinto antigo e as cavernas" + "\n\r" +
			"Dano-Baixo" + "\n\r" +
			"Velocidade-Médio",
			//45
			"Homens-rato – uma mistura de humanos e roedores que pode aparecer em qualquer lugar" + "\n\r" +
			"Dano-Baixo" + "\n\r" +
			"Velocidade-Rápido",
			//46
			"Sátiros – humanos com traços de bodes que são favorecidos pelos Titãs e são inimigos poderosos e perigosos" + "\n\r" +
			"Dano-Alto" + "\n\r" +
			"Velocidade-Lento",
			//47
			"Camponeses mortos-vivos – trabalhadores humanos falecidos trazidos de volta à vida pelos Titãs" + "\n\r" +
			"Dano-Baixo" + "\n\r" +
			"Velocidade-Médio",
			//48
			"Soldados mortos-vivos – soldados gregos falecidos que, contra sua vontade, juntam-se aos exércitos dos Titãs" + "\n\r" +
			"Dano-Médio" + "\n\r" +
			"Velocidade-Médio",
			//49
			"Espartanos – mesmo mortos eles aterrorizam e amedrontam todas as almas" + "\n\r" +
			"Dano-Alto" + "\n\r" +
			"Velocidade-Médio",
			//50
			"Pedra Viva – Pedra trazida à vida pelos Titãs" + "\n\r" +
			"Dano-Médio" + "\n\r" +
			"Velocidade-Médio",
			//51
			"Lava Andante – Forjada por Hefesto, o sangue dos vulcões vem à vida e se rebela contra os Deuses" + "\n\r" +
			"Dano-Alto" + "\n\r" +
			"Velocidade-Lento",
			//52
			"Grifos da Montanha – Um cruzamento entre um leão e uma águia que só pode ser parado com o corte de um dedo" + "\n\r" +
			"Dano-Alto" + "\n\r" +
			"Velocidade-Rápido",
			//53
			"Lagartos – Das densas florestas e das profundas cavernas, eles são servos do terrível Basilisco" + "\n\r" +
			"Dano-Médio" + "\n\r" +
			"Velocidade-Médio",
			//54
			"Dragões – Descendentes do Grande Dragão da Montanha, eles são umas das criaturas mais perigosas ao serviço dos Titãs" + "\n\r" +
			"Dano-Alto" + "\n\r" +
			"Velocidade-Lento",
			//55
			"Treants – Árvores andantes acordadas pelo mal, elas são perigosas por sua loucura" + "\n\r" +
			"Dano-Médio" + "\n\r" +
			"Velocidade-Médio",
			//56
			"Treants do Pântano – Um pouco mais lentas que suas primas, mas muito mais fortes" + "\n\r" +
			"Dano-Alto" + "\n\r" +
			"Velocidade-Lento",
			//57
			"Lâmias – Vampiros amaldiçoados pelos Deuses que vivem em cavernas profundas" + "\n\r" +
			"Dano-Médio" + "\n\r" +
			"Velocidade-Médio",
			
			//58
			"Prometeu – O primeiro Titã ressuscitado, é o mais fraco de todos, mas ainda assim é uma ameaça à Grécia" + "\n\r" +
			"-Boss",
			//59
			"Ogro – Senhor da floresta, está ao serviço dos Titãs e lidera o exército dos Centauros" + "\n\r" +
			"-Boss",
			//60
			"O Grande Dragão da Montanha – Uma criatura antiga com força comparável aquela dos deuses, ele só pode ser derrotado pelo mais forte" + "\n\r" +
			"-Boss",
			//61
			"Hidra – Uma criatura terrível com muitas cabeças contendo dentes afiados que gera monstros" + "\n\r" +
			"-Boss",
			//62
			"Basilisco – Rei dos lagartos e o guardião das masmorras secretas, é o último obstáculo para o Tártaro" + "\n\r" +
			"-Boss",
			
			//63
			"Batedores" + "\n\r" +
			"-raio pequeno" + "\n\r" +
			"-Dano Médio",
			//64
			"Batedores de Zeus" + "\n\r" +
			"-raio pequeno" + "\n\r" +
			"-Dano Médio" + "\n\r" +
			"-grande área de efeito",
			//65
			"Batedores de Hefesto" + "\n\r" +
			"-raio Médio" + "\n\r" +	
			"-Dano Médio" + "\n\r" +
			"-Impede inimigos",
			//66
			"Arqueiros" + "\n\r" +
			"-raio Médio" + "\n\r" +		
			"-Dano baixo",
			//67
			"Arqueiros de Apollo" + "\n\r" +
			"-raio grande" + "\n\r" +		
			"-Dano baixo" + "\n\r" +
			"-Raio e velocidade elevados",
			//68
			"Arqueiros de Hélios" + "\n\r" +
			"-raio Médio" + "\n\r" +		
			"-Dano baixo" + "\n\r" +
			"-queimam os inimigos",
			//69
			"Sacerdotisas" + "\n\r" +
			"-raio Médio" + "\n\r" +
			"-incineram com raios de luz",
			//70
			"Sacerdotisas de Zeus" + "\n\r" +
			"-raio Médio" + "\n\r" +
			"-incineram com raios de luz" + "\n\r" +
			"-queimam com raios os monstros por perto",
			//71
			"Sacerdotisas de Hélios" + "\n\r" +
			"-raio Médio" + "\n\r" +
			"-incineram com raios de luz" + "\n\r" +
			"-queimam os inimigos por períodos estendidos de tempo",
			//72
			"Heróis" + "\n\r" +
			"-raio Médio" + "\n\r" +	
			"-lento",
			//73
			"Heróis de Hades" + "\n\r" +
			"-raio Médio" + "\n\r" +
			"-lento" + "\n\r" +		
			"-petrificam",
			//74
			"Heróis de Poseidon" + "\n\r" +
			"-raio Médio" + "\n\r" +	
			"-lento" + "\n\r" +	
			"-diminuem",
			//75
			"Colosso" + "\n\r" +
			"-raio Médio" + "\n\r" +	
			"-grande área de efeito",
			//76
			"Colosso de Hefesto" + "\n\r" +
			"-raio Médio" + "\n\r" +	
			"-grande área de efeito" + "\n\r" +	
			"-dano extremo",
			//77
			"Colosso de Apollo" + "\n\r" +
			"-raio Médio" + "\n\r" +	
			"-grande área de efeito" + "\n\r" +	
			"-atordoa e danifica inimigos",
			
			//78
			"Aumenta o alcance dos batedores em 10%",
			//79
			"Reduz o curto dos arqueiros em 10%",
			//80
			"Aumenta o alcance dos batedores em 15%",
			//81
			"Reduz o curto dos arqueiros em 10%",
			//82
			"Aumenta o dano infligido em 35%",
			//83
			"Reduz o custo do reforço das Sacerdotisas em 10%",
			//84
			"Aumenta a taxa de fogo das Sacerdotisas em 15%",
			//85
			"Aumenta a quantidade de ouro obtida ao matar os monstros em 20%",
			//86
			"Aumenta o raio do Herói em 15%",
			//87
			"Aumenta a taxa de fogo dos Colossos em 15%",
			//88
			"Aumenta a desaceleração do tempo do Herói em 10%",
			//89
			"Reduz o custo da melhoria dos Colossos em 15%",
			//90
			"A quantidade inicial de ouro aumenta em 100%",
			//91
			"O relâmpago de Zeus tem 15% a mais de dano",
			//92
			"O poder de Poseidon é 20% mais eficiente",
			//93
			"O poder de deuses é restaurado 25% mais rápido",
			//94
			"Apollo aumenta a quantidade de ouro que você obtém em 30%",
			//95
			"Aumenta o alcance do martelo de Hefesto em 20%",
			//96
			"Aumenta a duração do raio de Hélios em 50%",
			//97
			"Qualquer poder de Deus pode ser utilizado duas vezes seguidas",

			//98 
			"Scriptorium",
			//99
			"Talentos",
			//100
			"Fácil",
			//101
			"Médio",
			//102
			"Difícil",
			//103
			"Continuar o nível atual?",
			//104
			"Jogar novamente",
			//105
			"Sim",
			//106
			"Cancelar",
			//107
			"Continuar",
			//108
			"Som",
			//109
			"Música",
			//110
			"o mapa",
			//111
			"Iniciar um novo jogo?",
			//112
			"Inciar",
			//113
			"Saudações General! Estamos sob o ataque de monstros aterrorizantes e criaturas ferozes. Por favor, nos proteja desta invasão. Ante de você está um mapa de nossas terras. Toque para continuar …",
			//114
			"Seus navios estão perto de nossas praias e prontos para desembarcá-lo. Leve a fúria do exército Grego aos invasores! Toque para continuar …",
			//115
			"Toque no ícone com duas espadas para iniciar o primeiro nível e aprender como prosseguir...",
			//116
			"Seus inimigos são inteligentes. Eles se escondem nas florestas e não se deixam ver até ser quase tarde demais. Compre uma ou mais melhorias de poder que o ajudarão em batalha. Toque em qualquer um dos ícones de melhoria de poder.",
			//117
			"Toque no botão ‘Jogar’ e o exército Grego começará a invadir o território inimigo.",
			//118
			"Bem feito General! Primeiro você deve contratar tropas para proteger a linha costeira. Toque em qualquer bandeira para contratar Batedores ou Arqueiros. Disponha-os estrategicamente para repelir o ataque.",
			//119
			"Caso muitos inimigos passem por suas defesas, vidas civis serão perdidas. As vidas civis são indicadas no canto superior direito da tela. Caso o contador chegue à zero, você fracassará. Toque para continuar …",
			//120
			"Contrate mais tropas para reforçar suas posições. Você gasta ouro ao contratar, o qual você pode ver na parte superior direita, ao lado do ícone de vidas...",
			//121
			"O ouro que você gasta logo será reabastecido. Cada inimigo que você mata gera ouro para você. Toque para continuar …",
			//122
			"Os Deuses vieram para ajudar suas tropas! Toque no ícone do Zeus para liberar seu relâmpago. Os Deuses podem ajudar você algumas vezes, mas apenas uma vez que o poder deles tiver sido restaurado. Cada Deus possui poderes diferentes e cada poder é adequado para níveis diferentes.",
			//123
			"Parabéns General! As tropas conquistaram a costa com sucesso. Escolha o Deus que ajudará você na próxima batalha. Toque para continuar …",
			//124
			"Durante sua campanha, você pode obter cristais preciosos. Cristais podem ser utilizados para comprar melhorias de poder únicas ou melhorias para as tropas. Toque em ‘Arsenal’ no canto superior direito da tela para visualizar os itens disponíveis....",
			//125
			"As melhorias de tropas elevam a força das tropas ou reduzem custos. As melhorias de Deuses melhoram a eficiência do poder deles. À medida que você progride através da árvore de Arsenal, você pode obter poderes realmente grandes. Saiba mais sobre os talentos disponíveis ao tocar neles.",
			//126
			"No scriptorium você encontrará uma descrição das tropas que você pode contratar, os Deuses que podem ajudar você e os monstros que você combaterá. O ícone do  scriptorium está no canto superior esquerdo de sua tela.",
			//127
			"É isso! Boa sorte General. Continue sua batalha com os Titãs e seus servos. Até a vista!",
			//128
			"General, parece que as harpias voadoras possuem um escudo mágico que as protege das armas de suas tropas. Talvez elas sejam vulneráveis apenas à espada de um verdadeiro guerreiro General. Tente cortá-las com seu dedo.",
			//129
			"Funcionou! É por isso que acreditamos que você pode impedir os Titãs! Ouvi falar que os grifos da montanha possuem um escudo semelhante. Tenha isto em mente …",
			//130
			"Excelente! Você desbloqueou o poder dos Deuses. Chamar um Deus dará habilidades únicas para suas tropas. Você pode chamar apenas um Deus por vez, então, escolha sabiamente.",
			//131
			"Cansado dos anúncios? Compre qualquer pacote de gemas e eles desaparecerão para sempre.",
			//132
			"Língua",
			//133
			"Português",
			//134
			"VITÓRIA",
			//135
			"Convidar",
			//136
			"Convide amigos e obter cristais!",
			//137
			"Compartilhar",
			//138
			"Obter mais apps",
			//139
			"Loja",
			//140
			"Jogar",
			//141
			"Você tem:",
			//142
			"Tropas melhorias",
			//143
			"Poderes dos Deuses",
			//144
			"Convide seus amigos do Facebook e obtenha cristais gratuitos!",
			//145
			"Não consegue passar deste nível? Adquira novas habilidades no arsenal.",
			//146
			"Precisa de mais cristais? Jogue os níveis anteriores novamente para conseguir mais.",
			//147
			"Preso neste nível? Tente um poder de um Deus diferente.",
			//148
			"Sacerdotisas são mais efetivas perto de estradas retas."
		},
			
		//Russian
		{
			"Снижение скорости восстановления силы бога на 50%. (разовый бонус)",//0
 			"Начать с удвоенной суммой золота. (разовый бонус)",//1
			"Увеличить количество жизней. (разовый бонус)",//2
 			"Увеличить силу вашей армии на 50%. (разовый бонус)"	,//3
			"Зевс поражает всех врагов мощными зарядами молний",//4
			"Посейдон превращает все ваши войска в водяных воинов, которые становятся вдвое сильнее и быстрее",//5
			"Аполлон увеличивает количество золота, которое выпадает с монстров, на короткий промежуток времени",//6
			"Гефест поражает своим молотом врагов в ограниченной области, которую указываете вы",//7
			"Гелиос сжигает врагов смертельными солнечными лучами",//8
			"Аид убивает любого врага, оставляя после него смертельно опасный дым убивающий приблизившихся к нему",//9
			//10
			"Местные жители все чаще докладывают о появившихся на побережье монстрах, вам и небольшому отряду поручено разобраться в ситуации. Ваша лодка высадилась на берег.",
			//11
			"Слухи оказались правдой и вам поручено найти источник появления монстров, и причину, делающую их настолько безумными, что они не замечают даже ваши войска в своем слепом марше.",
			//12
			"Храм у города разрушен очередной волной монстров, жрицы оказались погребены под обломками, их нужно освободить.",
			//13
			"Жрицы подарили вашей армии благословение Зевса,  и указали место, откуда несметной толпой приходят все новые враги. Ваш путь лежит к древнему лабиринту.",
			//14
			"Вход в лабиринт надежно охраняется огромными армиями, чтобы войти туда, понадобится очистить подступы к лабиринту и не дать монстрам пробраться в город.",
			//15
			"Лабиринт - древнее и полное тайн сооружение былых эпох, жрицы из храма пришли к вам на помощь в исследовании проблемы.",
			//16
			"Дни блужданий по лабиринту не принесли результатов, ваши войска, похоже окончательно потерялись во всех его извилистых поворотах, и вот, очередная засада обитающей здесь нежити.",
			//17
			"Жрицы предложили провести ритуал, который определит сердце лабиринта и сократит время ваших поисков, но он требует больших жертв, к счастью монстров в округе достаточно.",
			//18
			"Получив благословение Аполлона, на пути к центру, ваша армия набрела на сокровищницу, к сожалению разворованную монстрами. Нужно остановить мародеров, эти деньги понадобятся греческим войскам.",
			//19
			"В центре лабиринта вы обнаружили то, что вселяло ужас в сердца монстров и взбудоражило весь лабиринт - древний Титан пробудился. Нужно остановить его, пока он не обрел всей своей силы.",
			//20
			"Титаны вернулись! Эта ужасная новость собрала в ряды вашей армии героев Греции. Дожидаясь приказов командования войска разбили лагерь в лесу.",
			
			//21
			"Вам отдали приказ углубится в лес и найти путь к горам. К месту, где издавна спит величайшее оружие греков в борьбе с Титанами, только с их помощью вы сможете одолеть противника.",
			//22
			"Кентавры, обитающие в этих лесах, подверглись скверне Титанов, но иного пути в горы нет, нужно прорваться через их лагерь к подножию хребта.",
			//23
			"Аид обратил свой взор на греческую армию. С его помощью у вас появилась надежда выстоять против  полчищ кентавров и лесных тварей у них на службе.",
			//24
			"Огромная тварь, порождение титанов, спустилось с гор и угрожает всей Греции, нельзя идти дальше оставив это чудовище идти своей дорогой!",
			//25
			"Высоко в горах вы нашли первого из многих мифических колоссов, оружия способного переломить ход битвы против Титанов.",
			//26
			"В поисках оставшихся исполинов, ваша армия углубилась в горы и натолкнулась на оскверненное Титанами племя монстров.",
			//27
			"Припасы армии подходят к концу, вы вынуждены сделать привал и надеяться что подкрепление придет вовремя, отбивая бесконечные атаки слуг Титанов.",
			//28
			"Колоссы согласны присоединится к вам до победного конца, но для этого предстоит одолеть их заклятого врага, - древнего дракона живущего на вершине горы. Вы начали путь к вершине.",
			//29
			"Огромный дракон летает средь горных вершин, даже колоссам будет трудно победить его род, без вашей помощи и помощи Богов.",
			//30
			"Буря, нависшая над отрядом после смерти дракона, отбросила ваши войска на другую сторону хребта, в непроходимые болота.",
			//31
			"Скверна Титанов сильна в этом месте как никогда, павшие воины поднялись из могил, чтобы преградить вам путь.",
			//32
			"Похоже болото не выпустит греческую армию так просто, вас как будто затягивает все глубже и глубже в трясину.",
			//33
			"Жрицы почувствовали присутствие старинного колдовства в этих болотах, его источник где-то под землей. Вы направились на его поиски.",
			//34
			"Гидра, выбралась из пещер и грозится уничтожить весь ваш отряд, подкрепленная силой Титанов, она серьезный соперник в этой битве.",
			//35
			"Охраняемый гидрой, вход в пещеру, теперь свободен. Осталось найти способ пробраться через полчища монстров снующих у пещеры.",
			//36
			"Глубины, открывшиеся вашему взору, старее самой Греции, вы нашли вход в темницу Титанов и неизвестно что ждет впереди.",
			//37
			"Титаны покинули место своего заточения, но зло все еще находится внутри этих стен, даже ценой вашей жизни, вы должны уничтожить его.",
			//38
			"Все глубже проникая в пещеры вы чувствуете чье то присутствие, глаза полные злобы уставились на вас, враг уже близко.",
			//39
			"Василиск, одаренный мощью Титанов скрылся в глубине мрака, его зубы помогут создать уникальное оружие против врага, а голова станет величайшим трофеем.",
			
			//40
			"Кентавры-мародеры, искавшие добычи в лабиринте Минотавра" + "\n\r" +
			"-Слабый" + "\n\r" +
			"-Большая скорость" + "\n\r" +
			"-Нападает огромной толпой",
			//41
			"Лесные кентавры, могучие потомки первейших рас Греции" + "\n\r" +
			"-Средний" + "\n\r" +
			"-Большая скорость" + "\n\r" +
			"-Нападает средним отрядом",
			//42
			"Минотавры, вечные стражи лабиринта, преграждающие путь любому смертному" + "\n\r" +
			"-Средний" + "\n\r" +
			"-Средняя скорость" + "\n\r" +
			"-Нападает средним отрядом",
			//43
			"Гарпии - крылатые духи, которые летят напрямую к своей цели, минуя препятствия, но их можно разрезать пальцем" + "\n\r" +
			"-Средний" + "\n\r" +
			"-Быстрый" + "\n\r" +
			"-Нападает малой группой",
			//44
			"Ожившие статуи охраняющие древний лабиринт и подземелья от врагов" + "\n\r" +
			"-Слабый" + "\n\r" +
			"-Средняя скорость" + "\n\r" +
			"-Нападает средним отрядом",
			//45
			"Крысолюды обитают по всей территории Греции и могут просочится где угодно" + "\n\r" +
			"-Слабый" + "\n\r" +
			"-Большая скорость" + "\n\r" +
			"-Нападает огромной толпой",
			//46
			"Сатиры, ощутившие на себе мощь Титанов, сильные и опасные противники" + "\n\r" +
			"-Сильный" + "\n\r" +
			"-Медленный" + "\n\r" +
			"-Нападает малой группой",
			//47
			"Поднятые к жизни силой Титанов погибшие рабочие и крестьяне" + "\n\r" +
			"-Слабый" + "\n\r" +
			"-Средняя скорость" + "\n\r" +
			"-Нападает огромной толпой",
			//48
			"Падшие солдаты греческой армии пополняют ряды войск Титанов" + "\n\r" +
			"-Средний" + "\n\r" +
			"-Средняя скорость" + "\n\r" +
			"-Нападает средним отрядом",
			//49
			"Спартанцы, даже после смерти продолжают нести ужас и страх, служа Титанам" + "\n\r" +
			"-Сильный" + "\n\r" +
			"-Средняя скорость" + "\n\r" +
			"-Нападает средним отрядом",
			//50
			"Живой камень - камень, который вернули к жизни Титаны" + "\n\r" +
			"-Средний" + "\n\r" +
			"-Средняя скорость" + "\n\r" +
			"-Нападает средним отрядом",
			//51
			"Создания вулканов, выкованные Гефестом, восстали против Богов" + "\n\r" +
			"-Сильный" + "\n\r" +
			"-Медленный" + "\n\r" +
			"-Нападает малой группой",
			//52
			"Горные грифоны, стремительно устремляются вперед, их остановит лишь рука генерала" + "\n\r" +
			"-Средний" + "\n\r" +
			"-Большая скорость" + "\n\r" +
			"-Нападает средним отрядом",
			//53
			"Ящеры из дремучих лесов и глубоких пещер, слуги ужасного Василиска" + "\n\r" +
			"-Средний" + "\n\r" +
			"-Средняя скорость" + "\n\r" +
			"-Нападает огромной толпой",
			//54
			"Дети великого горного дракона одни из самых опасных и живучих тварей на службе Титанов" + "\n\r" +
			"-Сильный" + "\n\r" +
			"-Медленный" + "\n\r" +
			"-Нападает средним отрядом",
			//55
			"Древни, ожили почувствовав пробуждение древного зла и опасны в своем безумии" + "\n\r" +
			"-Средний" + "\n\r" +
			"-Средняя скорость" + "\n\r" +
			"-Нападает средним отрядом",
			//56
			"Болотны древни неповоротливей и медлительней своих собратьев, но очень прочные" + "\n\r" +
			"-Сильный" + "\n\r" +
			"-Медленный" + "\n\r" +
			"-Нападает малой группой",
			//57
			"Ламии - греческие вампиры, проклятые богами, живущие в глубоких пещерах" + "\n\r" +
			"-Средний" + "\n\r" +
			"-Средняя скорость" + "\n\r" +
			"-Нападает огромной толпой",
			
			//58
			"Прометей - первый из оживших Титанов, слабейших из всех, но представляющий угрозу Греции" + "\n\r" +
			"-Босс" + "\n\r" +
			"-Призывает монстров" + "\n\r" +
			"-Оглушает",
			//59
			"Огромный огр, повелитель леса, встал на службу Титанов во главе армии кентавров" + "\n\r" +
			"-Босс" + "\n\r" +
			"-Призывает монстров" + "\n\r" +
			"-Топчет армию",
			//60
			"Великий дракон - древнее существо сравнимое по силе с Богами, одолет его могут только сильнейшие" + "\n\r" +
			"-Босс" + "\n\r" +
			"-Призывает монстров" + "\n\r" +
			"-Огненное дыхание",
			//61
			"Гидра - ужасная тварь со множеством острозубых голов, наделенная силой Титанов Гидра порождает монстров" + "\n\r" +
			"-Босс" + "\n\r" +
			"-Призывает монстров" + "\n\r" +
			"-Ест армию",
			//62
			"Василиск - хранитель подземелий и тайн, последний страж на пути греческой армии к Тартару " + "\n\r" +
			"-Босс" + "\n\r" +
			"-Призывает монстров" + "\n\r" +
			"-Окаменение",

			//63
			"Копейщики" + "\n\r" +
			"-Малый радиус" + "\n\r" +
			"-Средний урон",
			//64
			"Копейщики Зевса" + "\n\r" +
			"-Малый радиус" + "\n\r" +
			"-Средний урон" + "\n\r" +
			"-Увеличена площадь поражения",
			//65
			"Копейщики Гефеста" + "\n\r" +
			"-Средний радиус" + "\n\r" +	
			"-Средний урон" + "\n\r" +
			"-Враги замедляются",
			//66
			"Лучники" + "\n\r" +
			"-Средний радиус" + "\n\r" +		
			"-Малый урон",
			//67
			"Лучники Аполлона" + "\n\r" +
			"-Большой радиус" + "\n\r" +		
			"-Малый урон" + "\n\r" +
			"-Значительно увеличен радиус и скорость",
			//68
			"Лучники Гелиоса" + "\n\r" +
			"-Средний радиус" + "\n\r" +		
			"-Малый урон" + "\n\r" +
			"-Враги горят некоторое время",
			//69
			"Жрицы" + "\n\r" +
			"-Средний радиус" + "\n\r" +
			"-Урон по линии",
			//70
			"Жрицы Зевса" + "\n\r" +
			"-Средний радиус" + "\n\r" +
			"-Урон по линии" + "\n\r" +
			"-Луч взрывается вокруг монстров",
			//71
			"Жрицы Гелиоса" + "\n\r" +
			"-Средний радиус" + "\n\r" +
			"-Урон по линии" + "\n\r" +
			"-Враги горят некоторое время",
			//72
			"Герои" + "\n\r" +
			"-Средний радиус" + "\n\r" +	
			"-Замедляют",
			//73
			"Герои Аида" + "\n\r" +
			"-Средний радиус" + "\n\r" +
			"-Замедляет" + "\n\r" +		
			"-Окаменение",
			//74
			"Герои Посейдона" + "\n\r" +
			"-Средний радиус" + "\n\r" +	
			"-Замедляет" + "\n\r" +	
			"-Отбрасывание",
			//75
			"Колос" + "\n\r" +
			"-Средний радиус" + "\n\r" +	
			"-Большая площадь урона",
			//76
			"Колос Гефеста" + "\n\r" +
			"-Средний радиус" + "\n\r" +	
			"-Большая площадь урона" + "\n\r" +	
			"-Огромный радиус поражения",
			//77
			"Колос Аполлона" + "\n\r" +
			"-Средний радиус" + "\n\r" +	
			"-Большая площадь урона" + "\n\r" +	
			"-Врагов трясет и повреждает некоторое время",
			
			//78
			"Увеличивает радиус Копейщиков на 10%",
			//79
			"Уменьшает стоимость покупки Лучников на 10%",
			//80
			"Увеличивает радиус Копейщиков на 15%",
			//81
			"Уменьшает стоимость улучшения Лучников на 10%",
			//82
			"Увеличивает весь урон на 35%",
			//83
			"Уменьшает стоимость улучшения Жриц на 10%",
			//84
			"Увеличивает скорострельность Жриц на 15%",
			//85
			"Увеличивает количество золота от монстров на 20%",
			//86
			"Увеличивает радиус Героя на 15%",
			//87
			"Увеличивает скорость атаки Колоссов на 15%",
			//88
			"Увеличивает время замедления Героя на 10%",
			//89
			"Уменьшает стоимость улучшения Колоссов на 15%",
			//90
			"Увеличивает стартовое количество золота на 100%",
			//91
			"Молнии Зевса бьют на 15% сильнее",
			//92
			"Сила Посейдона действует на 20% эффективнее",
			//93
			"Силы Богов восстанавливаются на 25% быстрее",
			//94
			"Апполон увеличивает прирост золота еще на 30%",
			//95
			"Увеличивает радиус молота Гефеста на 20%",
			//96
			"Увеличивает длительность действия силы Гелиоса на 50%",
			//97
			"Силу бога можно использовать 2 раза подряд без перезарядки",

			//98 
			"Скрипториум",
			//99
			"Оружейная",
			//100
			"Легкий",
			//101
			"Средний",
			//102
			"Сложный",
			//103
			"Продолжить текущий уровень?",
			//104
			"Переиграть",
			//105
			"Да",
			//106
			"Отменить",
			//107
			"Продолжить",
			//108
			"Звук",
			//109
			"Музыка",
			//110
			"На карту",
			//111
			"Начать новую игру?",
			//112
			"Старт",
			//113
			"Приветствую тебя генерал! Перед тобой карта наших земель, которые все чаще атакуют злобные монстры, защитим же их от врага. Нажми чтобы продолжить...",
			//114
			"Наши корабли уже у берега и войска готовы к высадке, давайте же обрушим гнев греческой армии на обидчиков. Нажми чтобы продолжить...",
			//115
			"Нажми на изображение меча, чтобы открыть меню выбора уровня и узнать информацию о нем.",
			//116
			"Твои враги коварны, они скрываются среди деревьев и не подают виду. Купи одно из усилений, которые помогут тебе в битве. Для этого нажми на иконку разового усиления.",
			//117
			"Нажми на кнопку 'Играть' и греческая армия начнет штурм вражеских территорий.",
			//118
			"Хорошая работа генерал! Для начала нам нужно нанять войска, для защиты береговой линии. Нажми по любому из флагов, и найми отряд копейщиков или лучников.",
			//119
			"Ваша линия обороны будет уничтожена, если слишком много граждан погибнет от атак монстров. Жизни, в правом верхнем углу экрана, никогда не должны опустится до 0. Нажми чтобы продолжить...",
			//120
			"Найми еще несколько отрядов. На найм отрядов тратятся золотые монеты, которые ты можешь видеть в верхнем правом углу экрана, рядом с жизнями",
			//121
			"Потраченное тобой золото вскоре будет восполнено. Каждый убитый враг оставляет на поле боя некоторое количество золотых монет. Нажми чтобы продолжить...",
			//122
			"Боги пришли на помощь твоим войскам, нажми на иконку Зевса и пусть его молния покажет монстрам гнев Создателя. Но помни, Боги могут прийти на помощь повторно, только через некоторое время.",
			//123
			"Поздравляю, генерал. Войска успешно смогли закрепится на берегу, а вы получили в помощь Силу Богов, выбранный Бог будет помогать тебе в будущем бою. Нажми чтобы продолжить...",
			//124
			"В своем путешествии ты можешь найти ценные кристаллы, их можно использовать на покупку разовых усилений или постоянных талантов генерала. Нажми на кнопку 'Оружейная' в верхнем правом углу экрана",
			//125
			"Предложенные улучшения усиляют твои войска или действие Силы Богов. Углубившись в древо талантов ты сможешь обрести поистенне великие силы для генерала. Изучи одно из доступных улучшений сейчас",
			//126
			"В скрипториуме ты найдешь описание всех войск, монстров и сил богов. Иконка библиотеки находится в верхнем левом углу экрана.",
			//127
			"Вот и все! Удачи, генерал. Продолжай свое сражение с Титанами и их слугами. Я уверена мы еще встретимся!",
			//128
			"Генерал, похоже, что эти гарпии зачарованы и являются неуязвимыми для атак ваших войск, возможно острый меч генерала сможет их одолеть. Попробуй разрезать гарпию пальцем",
			//129
			"Сработало! Вот почему мы вырим, что только ты сможешь остановить Титанов! Я слышала, что горных грифонов можно оделеть тем же способом, запомни этот совет...",
			//130
			"Великолепно! Ты открыл силы богов. Возвав к богам, ваши войска получат особые способности. Ты можешь обратиться за помощью только к одному из двух богов, поэтому выбирайте разумно.",
			//131
			"Устали от рекламы? Купите любой пак кристаллов и реклама исчезнет навсегда!",
			//132
			"Язык",
			//133
			"Русский",
			//134
			"ПОБЕДА",
			//135
			"Пригласить",
			//136
			"Приглашайте друзей и получайте кристаллы!",
			//137
			"Поделиться",
			//138
			"Больше приложений",
			//139
			"Магазин",
			//140
			"Играть",
			//141
			"У вас:",
			//142
			"Улучшения войск",
			//143
			"Силы Богов",
			//144
			"Приглашайте своих друзей с Facebook и получите бесплатные кристаллы!",
			//145
			"Не можете пройти этот уровень? Изучите новые умения в оружейной",
			//146
			"Нужно больше кристаллов? Получите больше пройдя заново предыдущие уровни",
			//147
			"Застряли на уровне? Попробуйте силу другого Бога",
			//148
			"Жрицы наиболее эффективны рядом с прямыми дорогами"
		}					
		
		
	};
}
