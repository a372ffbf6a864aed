/*
 * Loads sound clips and two voice assets from Unity's Resources folders into static fields, so any
 * code can reach them without holding its own references. InitAll is the entry point. It raises
 * the isInited flag, loads the two VoiceSO assets, then calls InitAudio. InitAudio fills every
 * field of the nested Audio class, making one synchronous Resources.Load call per clip. Nothing
 * here guards against a repeat call, so a second call just loads and reassigns each field. Every
 * field holds null until the load methods run, so callers must run InitAll, or at least InitAudio,
 * before reading any clip.
 */
using UnityEngine;

/// <summary>
/// Static holder, so its fields are shared by every caller rather than owned by any one object.
/// </summary>
public static class GameResources
{
    /// <summary>
    /// Becomes true once InitAll starts. It is set before any asset loads, and InitAudio alone
    /// never sets it. So it shows that InitAll was called, not that each field holds a clip.
    /// </summary>
    public static bool isInited;
    /// <summary>
    /// Holds one AudioClip field per asset. The blank-line groups match the folders InitAudio loads
    /// them from: Audio, Audio/Bank, Audio/My and Audio/Quadazo.
    /// </summary>
    public static class Audio
    {

        /// <summary>
        /// Filled from the top-level Audio folder. Each field name equals its asset file name, so
        /// adding a clip means adding a field here and a matching Load line in InitAudio.
        /// </summary>
        public static AudioClip ApplySound;
        public static AudioClip ArtefactSound;
        public static AudioClip BatteryColisionSound;
        public static AudioClip batteryRunOut;
        public static AudioClip batterySet;
        public static AudioClip boom;
        public static AudioClip CasseteSound;
        public static AudioClip DuckBaimit;
        public static AudioClip DuckSound;
        public static AudioClip factorybg;
        public static AudioClip Horror;
        public static AudioClip LevelDown;
        public static AudioClip MachineSpeak;
        public static AudioClip MachineStarted;
        public static AudioClip MachineStopped;
        public static AudioClip MainGameMusic;
        public static AudioClip MainMenu;
        public static AudioClip MultMusic;
        public static AudioClip OpenCover;
        public static AudioClip OpenDoor;
        public static AudioClip PipeOutNewObject;
        public static AudioClip ScarySound;
        public static AudioClip spawnBox;
        public static AudioClip ThrowOut;

        /// <summary>
        /// Clips from Audio/Bank.
        /// </summary>
        public static AudioClip Clic05;
        public static AudioClip click;
        public static AudioClip click_2;
        public static AudioClip load;
        public static AudioClip misc_menu;
        public static AudioClip misc_menu_2;
        public static AudioClip misc_menu_4;
        public static AudioClip misc_sound;
        public static AudioClip MouseClicked;
        public static AudioClip MouseInButton;
        public static AudioClip negative;
        public static AudioClip negative_2;
        public static AudioClip PanelIn;
        public static AudioClip PanelOut;
        public static AudioClip part;
        public static AudioClip positive;
        public static AudioClip save;
        public static AudioClip sharp_echo;
        public static AudioClip Upper01;
        public static AudioClip Wrong_Error;

        /// <summary>
        /// Clips from Audio/My; single-letter names such as a or f are the asset names as stored
        /// there.
        /// </summary>
        public static AudioClip a;
        public static AudioClip animal_1;
        public static AudioClip animal_2;
        public static AudioClip animal_3;
        public static AudioClip animal_4;
        public static AudioClip damage;
        public static AudioClip damage_magic;
        public static AudioClip eat;
        public static AudioClip f;
        public static AudioClip forest_atmos_brighter;
        public static AudioClip get_damage;
        public static AudioClip give_out_dice;
        public static AudioClip HighVoice;
        public static AudioClip i;
        public static AudioClip j;
        public static AudioClip k;
        public static AudioClip kill;
        public static AudioClip Louse;
        public static AudioClip menu_click;
        public static AudioClip Meow;
        public static AudioClip NewMainMenu;
        public static AudioClip o;
        public static AudioClip pop1;
        public static AudioClip pop2;
        public static AudioClip pop3;
        public static AudioClip r;
        public static AudioClip roll;
        public static AudioClip s;
        public static AudioClip scream;
        public static AudioClip screams;
        public static AudioClip sfx_woosh;
        public static AudioClip SpawnPiece;
        public static AudioClip tutorial;
        public static AudioClip TypingSound;
        public static AudioClip Vuii;
        public static AudioClip win_chime;
        public static AudioClip win_magic;
        public static AudioClip y;

        /// <summary>
        /// Clips from Audio/Quadazo.
        /// </summary>
        public static AudioClip bah;
        public static AudioClip Fire;
        public static AudioClip killMain;
        public static AudioClip lose;
        public static AudioClip Menu321;
        public static AudioClip Pic;
        public static AudioClip poisonous;
    }

    /// <summary>
    /// Assigns each Audio field with Resources.Load&lt;AudioClip&gt;, using a path relative to a
    /// Resources folder and without a file extension. The call returns null when no AudioClip
    /// exists at that path. A renamed or moved file therefore leaves its field null, and this shows
    /// up only when a caller tries to play it. The loads run one after another on the calling
    /// thread.
    /// </summary>
    public static void InitAudio()
    {
        // Path pattern is folder plus field name, so ApplySound comes from Audio/ApplySound.
        Audio.ApplySound = Resources.Load<AudioClip>("Audio/ApplySound");
        Audio.ArtefactSound = Resources.Load<AudioClip>("Audio/ArtefactSound");
        Audio.BatteryColisionSound = Resources.Load<AudioClip>("Audio/BatteryColisionSound");
        Audio.batteryRunOut = Resources.Load<AudioClip>("Audio/batteryRunOut");
        Audio.batterySet = Resources.Load<AudioClip>("Audio/batterySet");
        Audio.boom = Resources.Load<AudioClip>("Audio/boom");
        Audio.CasseteSound = Resources.Load<AudioClip>("Audio/CasseteSound");
        Audio.DuckBaimit = Resources.Load<AudioClip>("Audio/DuckBaimit");
        Audio.DuckSound = Resources.Load<AudioClip>("Audio/DuckSound");
        Audio.factorybg = Resources.Load<AudioClip>("Audio/factorybg");
        Audio.Horror = Resources.Load<AudioClip>("Audio/Horror");
        Audio.LevelDown = Resources.Load<AudioClip>("Audio/LevelDown");
        Audio.MachineSpeak = Resources.Load<AudioClip>("Audio/MachineSpeak");
        Audio.MachineStarted = Resources.Load<AudioClip>("Audio/MachineStarted");
        Audio.MachineStopped = Resources.Load<AudioClip>("Audio/MachineStopped");
        Audio.MainGameMusic = Resources.Load<AudioClip>("Audio/MainGameMusic");
        Audio.MainMenu = Resources.Load<AudioClip>("Audio/MainMenu");
        Audio.MultMusic = Resources.Load<AudioClip>("Audio/MultMusic");
        Audio.OpenCover = Resources.Load<AudioClip>("Audio/OpenCover");
        Audio.OpenDoor = Resources.Load<AudioClip>("Audio/OpenDoor");
        Audio.PipeOutNewObject = Resources.Load<AudioClip>("Audio/PipeOutNewObject");
        Audio.ScarySound = Resources.Load<AudioClip>("Audio/ScarySound");
        Audio.spawnBox = Resources.Load<AudioClip>("Audio/spawnBox");
        Audio.ThrowOut = Resources.Load<AudioClip>("Audio/ThrowOut");

        Audio.Clic05 = Resources.Load<AudioClip>("Audio/Bank/Clic05");
        Audio.click = Resources.Load<AudioClip>("Audio/Bank/click");
        Audio.click_2 = Resources.Load<AudioClip>("Audio/Bank/click_2");
        Audio.load = Resources.Load<AudioClip>("Audio/Bank/load");
        Audio.misc_menu = Resources.Load<AudioClip>("Audio/Bank/misc_menu");
        Audio.misc_menu_2 = Resources.Load<AudioClip>("Audio/Bank/misc_menu_2");
        Audio.misc_menu_4 = Resources.Load<AudioClip>("Audio/Bank/misc_menu_4");
        Audio.misc_sound = Resources.Load<AudioClip>("Audio/Bank/misc_sound");
        Audio.MouseClicked = Resources.Load<AudioClip>("Audio/Bank/MouseClicked");
        Audio.MouseInButton = Resources.Load<AudioClip>("Audio/Bank/MouseInButton");
        Audio.negative = Resources.Load<AudioClip>("Audio/Bank/negative");
        Audio.negative_2 = Resources.Load<AudioClip>("Audio/Bank/negative_2");
        Audio.PanelIn = Resources.Load<AudioClip>("Audio/Bank/PanelIn");
        Audio.PanelOut = Resources.Load<AudioClip>("Audio/Bank/PanelOut");
        Audio.part = Resources.Load<AudioClip>("Audio/Bank/part");
        Audio.positive = Resources.Load<AudioClip>("Audio/Bank/positive");
        Audio.save = Resources.Load<AudioClip>("Audio/Bank/save");
        Audio.sharp_echo = Resources.Load<AudioClip>("Audio/Bank/sharp_echo");
        Audio.Upper01 = Resources.Load<AudioClip>("Audio/Bank/Upper01");
        // Exception to the naming rule: a C# identifier cannot contain a space, so the Wrong_Error
        // field loads the asset named "Wrong Error".
        Audio.Wrong_Error = Resources.Load<AudioClip>("Audio/Bank/Wrong Error");

        Audio.a = Resources.Load<AudioClip>("Audio/My/a");
        Audio.animal_1 = Resources.Load<AudioClip>("Audio/My/animal_1");
        Audio.animal_2 = Resources.Load<AudioClip>("Audio/My/animal_2");
        Audio.animal_3 = Resources.Load<AudioClip>("Audio/My/animal_3");
        Audio.animal_4 = Resources.Load<AudioClip>("Audio/My/animal_4");
        Audio.damage = Resources.Load<AudioClip>("Audio/My/damage");
        Audio.damage_magic = Resources.Load<AudioClip>("Audio/My/damage_magic");
        Audio.eat = Resources.Load<AudioClip>("Audio/My/eat");
        Audio.f = Resources.Load<AudioClip>("Audio/My/f");
        Audio.forest_atmos_brighter = Resources.Load<AudioClip>("Audio/My/forest_atmos_brighter");
        Audio.get_damage = Resources.Load<AudioClip>("Audio/My/get_damage");
        Audio.give_out_dice = Resources.Load<AudioClip>("Audio/My/give_out_dice");
        Audio.HighVoice = Resources.Load<AudioClip>("Audio/My/HighVoice");
        Audio.i = Resources.Load<AudioClip>("Audio/My/i");
        Audio.j = Resources.Load<AudioClip>("Audio/My/j");
        Audio.k = Resources.Load<AudioClip>("Audio/My/k");
        Audio.kill = Resources.Load<AudioClip>("Audio/My/kill");
        Audio.Louse = Resources.Load<AudioClip>("Audio/My/Louse");
        Audio.menu_click = Resources.Load<AudioClip>("Audio/My/menu_click");
        Audio.Meow = Resources.Load<AudioClip>("Audio/My/Meow");
        Audio.NewMainMenu = Resources.Load<AudioClip>("Audio/My/NewMainMenu");
        Audio.o = Resources.Load<AudioClip>("Audio/My/o");
        Audio.pop1 = Resources.Load<AudioClip>("Audio/My/pop1");
        Audio.pop2 = Resources.Load<AudioClip>("Audio/My/pop2");
        Audio.pop3 = Resources.Load<AudioClip>("Audio/My/pop3");
        Audio.r = Resources.Load<AudioClip>("Audio/My/r");
        Audio.roll = Resources.Load<AudioClip>("Audio/My/roll");
        Audio.s = Resources.Load<AudioClip>("Audio/My/s");
        Audio.scream = Resources.Load<AudioClip>("Audio/My/scream");
        Audio.screams = Resources.Load<AudioClip>("Audio/My/screams");
        Audio.sfx_woosh = Resources.Load<AudioClip>("Audio/My/sfx_woosh");
        Audio.SpawnPiece = Resources.Load<AudioClip>("Audio/My/SpawnPiece");
        Audio.tutorial = Resources.Load<AudioClip>("Audio/My/tutorial");
        Audio.TypingSound = Resources.Load<AudioClip>("Audio/My/TypingSound");
        Audio.Vuii = Resources.Load<AudioClip>("Audio/My/Vuii");
        Audio.win_chime = Resources.Load<AudioClip>("Audio/My/win_chime");
        Audio.win_magic = Resources.Load<AudioClip>("Audio/My/win_magic");
        Audio.y = Resources.Load<AudioClip>("Audio/My/y");

        // This group loads from the Quadazo subfolder, following the same one-field-per-asset rule
        // as the groups above.
        Audio.bah = Resources.Load<AudioClip>("Audio/Quadazo/bah");
        Audio.Fire = Resources.Load<AudioClip>("Audio/Quadazo/Fire");
        Audio.killMain = Resources.Load<AudioClip>("Audio/Quadazo/killMain");
        Audio.lose = Resources.Load<AudioClip>("Audio/Quadazo/lose");
        Audio.Menu321 = Resources.Load<AudioClip>("Audio/Quadazo/Menu321");
        Audio.Pic = Resources.Load<AudioClip>("Audio/Quadazo/Pic");
        // Last load. Once it runs, every Audio field has been assigned, holding null wherever the
        // asset was not found.
        Audio.poisonous = Resources.Load<AudioClip>("Audio/Quadazo/poisonous");
    }

    /// <summary>
    /// InitAll loads this from the Resources root, not InitAudio, so calling InitAudio alone leaves
    /// both voice fields null.
    /// </summary>
    public static VoiceSO normalVoice;
    /// <summary>
    /// The asset path is "UbiVoice" with a capital U, while the field name starts lowercase. When
    /// renaming, match the asset name, not the field.
    /// </summary>
    public static VoiceSO ubiVoice;
    /// <summary>
    /// Full initialization in a fixed order: the flag first, then the two voice assets, then all
    /// clips through InitAudio.
    /// </summary>
    public static void InitAll()
    {
        
        // Set before loading begins. Since Resources.Load returns null rather than throwing for a
        // missing asset, the flag stays true even when assets are absent.
        isInited = true;
        
        normalVoice = Resources.Load<VoiceSO>("normalVoice");
        ubiVoice = Resources.Load<VoiceSO>("UbiVoice");

        // Hands off the clip loading. InitAudio is also public, so it can be called on its own to
        // reload clips without touching the voice assets or the flag.
        InitAudio();
    }
}
