// The engine's part of the game's scenes: what Unity's scene files hold, one short builder a scene.
// Each GUI script has its own portrait rect (in its 1920 x 1080 design units), prefabs are objects kept out
// of the scene that fields point at, and every object whose script plays a sound has an AudioSource.
using UnityEngine;

/// <summary>
/// Builds every level by hand: Register maps level names to builders, and the helpers at the end
/// make objects, prefabs, GUI rects and screen textures for them.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        // Keys must equal the names passed to Engine.Load or Application.LoadLevel; Engine's
        // LoadPending builds nothing for a name missing here, which leaves an empty level.
        Engine.scenes["Controller"] = Boot;
        Engine.scenes["MainMenu"] = MainMenu;
        Engine.scenes["GameMode"] = GameMode;
        Engine.scenes["Location"] = Location;
        Engine.scenes["Level_01"] = Race;
    }

    static void Boot()
    {
        Obj("Controller", sound: true).AddComponent<Controller>();
        Obj("Level_Controller").AddComponent<Level_Controller>();
        Obj("Ads_Initialize").AddComponent<AdMob>();
        Obj("Admob_Banner").AddComponent<AdMob>();
        Obj("GPGS_Initialize").AddComponent<PlayGames>();
        // Crosspromotion is created and at once taken out of the scene by Engine.Prefab, so it
        // exists only as the object that Admob_Load's field points at.
        Obj("Admob_Load").AddComponent<Admob_Load>().crosspromotion_load = Engine.Prefab(Obj("Crosspromotion"));
        Obj("GPGS_Login").AddComponent<GPGS_Login>();
    }

    static void MainMenu()
    {
        var bikes = new GameObject[4];
        // The loop starts at 1, so slots 1 to 3 hold Bike_01 to Bike_03 and slot 0 stays null.
        for (var i = 1; i < bikes.Length; i++) bikes[i] = Prefab<Animation>("Bike_0" + i);
        Obj("Selection_Player_Holder").AddComponent<Selection_Player_Holder>().player_object = bikes;
        Obj("Camera", sound: true).AddComponent<Camera>();
        // Rects are x, y, width and height in design units: Left is 300 by 180, at the left edge
        // and 450 down.
        Gui<Selection_Button_Left_GUI>(Obj("Left", sound: true), 0, 450, 300, 180);
        Gui<Selection_Button_Right_GUI>(Obj("Right", sound: true), 1620, 450, 300, 180).objectQTY = 3;
        Gui<Selection_Info_Price>(Obj("Price"), 1020, 20, 800, 100);
        Gui<Selection_Info_TotalAmount>(Obj("Money"), 100, 20, 800, 100);
        var buy = Gui<Selection_Button_BuyNow>(Obj("BuyNow", sound: true), 660, 700, 600, 120);
        buy.video = Prefab<Reward>("Video");
        buy.buy = new AudioClip { name = "Buy" };
        Gui<Selection_Button_Next_GUI>(Obj("Next", sound: true), 1220, 900, 600, 140);
        Button<Selection_Button_Play>(Obj("Play"), 100, 900, 600, 140);
        var question = Obj("Question_Rate");
        Button<Question_Rate_Button_Yes>(Obj("Yes", question), 400, 300, 500, 140);
        Button<Question_Rate_Button_Exit>(Obj("Exit", question, true), 1020, 300, 500, 140);
        Button<Question_Share_Button_Share>(Obj("Share", question, true), 710, 500, 500, 140).share = Prefab<ShareDialog>("Share_Dialog");
        // Engine.Prefab removes Question_Rate and its three buttons from the scene, so they show
        // only once Question_Rate_Check instantiates it.
        Obj("Question_Rate_Check").AddComponent<Question_Rate_Check>().question_rate = Engine.Prefab(question);
    }

    static void GameMode()
    {
        var loading = Prefab<Loading_Start>("Loading");
        // Race opens level 1 and Endless opens level 5. Both buttons share one Loading prefab and
        // stand at 60 and 40 percent of the screen height.
        foreach (var (name, level, y) in new[] { ("Race", 1, 0.6f), ("Endless", 5, 0.4f) })
        {
            var mode = Texture(Obj(name, sound: true), 0.5f, y).AddComponent<Level_Button>();
            mode.level_show = level;
            mode.loading = loading;
        }
        Button<Selection_Button_Back>(Obj("Back"), 100, 900, 600, 140);
    }

    static void Location()
    {
        Obj("Location_01").AddComponent<Location_Selection>(); // takes the name "level" as it starts
        Button<Location_Button_Play>(Obj("Play"), 1220, 900, 600, 140).loading = Prefab<Loading_Start>("Loading");
        Button<Location_Button_WatchAMovie>(Obj("Movie", sound: true), 660, 500, 600, 140);
        Button<Selection_Button_Back>(Obj("Back"), 100, 900, 600, 140);
    }

    static void Race()
    {
        Obj("GamePlay").AddComponent<GamePlay>();
        // The rider is built before the camera, whose SmoothFollow targets its transform.
        var player = Rider();
        Obj("Message_Ready").AddComponent<Message_Ready>().ready_go = Prefab<DestroyAfterSeconds>("Ready_Go");
        Gui<GamePlay_Info_Distance>(Obj("Distance"), 50, 20, 500, 80);
        Gui<GamePlay_Info_HighSpeed>(Obj("HighSpeed"), 700, 20, 500, 80);
        Gui<GamePlay_Info_Score>(Obj("Score"), 1350, 20, 500, 80);
        Gui<GamePlay_Info_Times>(Obj("Times"), 50, 120, 300, 80);
        // Button here is the script type Button, not the helper below, so Accelerate gets only its
        // rect and no Location_Button_Next_GUI.
        Gui<Button>(Obj("Accelerate"), 1550, 450, 350, 250);
        Gui<Button_Turn_Left>(Obj("TurnLeft"), 0, 750, 400, 300);
        Gui<Button_Turn_Right>(Obj("TurnRight"), 450, 750, 400, 300);
        Gui<Button_Horn>(Obj("Horn", sound: true), 1550, 800, 350, 200);
        Texture(Obj("Brake"), 0.6f, 0.1f).AddComponent<Button_Brake>();
        var keys = Obj("Keys");
        var left = keys.AddComponent<GamePlay_Button_Left>();
        left.PositionX = 0;
        left.PositionY = 0.3f;
        var right = keys.AddComponent<GamePlay_Button_Right>();
        right.PositionX = 0.9f;
        right.PositionY = 0.3f;
        var menu = Obj("Pause_Menu");
        Button<Pause_Button_Play>(Obj("Resume", menu, true), 660, 400, 600, 140);
        Button<Pause_Button_Home>(Obj("Home", menu, true), 660, 600, 600, 140).loading_home = Prefab<Loading_Home>("Loading");
        // The pause menu and its two buttons leave the scene here and exist only as the prefab
        // that Pause holds.
        Obj("Pause").AddComponent<Pause>().pause = Engine.Prefab(menu);
        var traffic = Obj("Traffic").AddComponent<Object_Creator>();
        // The traffic creator gets two car prefabs and four x positions, from -0.2 to 0.9.
        traffic.@object = new[] { Car("Car_01"), Car("Car_02") };
        traffic.objectQTY = 2;
        traffic.position01 = -0.2f;
        traffic.position02 = 0.2f;
        traffic.position03 = 0.5f;
        traffic.position04 = 0.9f;
        var emitter = Obj("Challenger_Emitter").AddComponent<Challenger_Emitter>();
        emitter.@object = new[] { Prefab<Challenger>("Challenger_01", 0.6f), Prefab<Challenger_Endless>("Challenger_02", 0.6f) };
        emitter.objectQTY = 2;
        var camera = Obj("Main Camera");
        // The camera starts 5 up and 10 behind the origin, and SmoothFollow then tracks the
        // player.
        camera.transform.position = new Vector3(0, 5, -10);
        camera.AddComponent<SmoothFollow>().target = player.transform;
    }

    static GameObject Rider()
    {
        var player = Obj("Player");
        player.tag = "Player";
        // The player starts on x at Challenger.position_01, and its box is 0.6 wide, 1 high and
        // 1.6 long.
        player.transform.position = new Vector3(Challenger.position_01, 0, 0);
        player.AddComponent<Collider>().size = new Vector3(0.6f, 1, 1.6f);
        var rider = player.AddComponent<Player>();
        rider.scoreTable = ScoreTable();
        var popup = Obj("OverTake");
        popup.AddComponent<OverTake>();
        popup.AddComponent<Score_S>();
        // The popup with OverTake and Score_S becomes the prefab that Player.Race_Win
        // instantiates.
        rider.overTake = Engine.Prefab(popup);
        var skid = Prefab<SkidMark>("SkidMark");
        // SkidMark gets a second script, DestroyAfterSeconds, beyond the one that Prefab adds.
        skid.AddComponent<DestroyAfterSeconds>();
        player.AddComponent<SkidEmitter>().skidMark = skid;
        // BrakeLight is a child of the player and stays in the scene.
        var light = Obj("BrakeLight", player);
        light.AddComponent<Renderer>();
        light.AddComponent<BrakeLight>();
        return player;
    }

    static GameObject ScoreTable()
    {
        var table = Obj("ScoreTable");
        Gui<ScoreTable_Info_Score>(Obj("Table_Score", table), 660, 150, 600, 80);
        Gui<ScoreTable_Info_Distance>(Obj("Table_Distance", table), 660, 240, 600, 80);
        Gui<ScoreTable_Info_HighSpeed>(Obj("Table_HighSpeed", table), 660, 330, 600, 80);
        Gui<ScoreTable_Info_OverTakes>(Obj("Table_OverTakes", table), 660, 420, 600, 80);
        var total = Gui<ScoreTable_Info_Total>(Obj("Table_Total", table, true), 660, 510, 600, 80);
        // All five star fields point at the same Star prefab.
        total.star_01 = total.star_02 = total.star_03 = total.star_04 = total.star_05 = Prefab<Star>("Star");
        Texture(Obj("Home", table), 0.55f, 0.3f).AddComponent<ScoreTable_Button_Home>().Loading = Prefab<Loading_Home>("Loading");
        var ad = Prefab<Admob_Show>("Admob_Show");
        ad.GetComponent<Admob_Show>().crosspromotion = Engine.Prefab(Obj("Crosspromotion"));
        var restart = Prefab<Loading_Restart>("Loading");
        // The restart Loading prefab holds the Admob_Show prefab in showAds.
        restart.GetComponent<Loading_Restart>().showAds = ad;
        Button<ScoreTable_Button_Restart>(Obj("Restart", table, true), 400, 620, 500, 80).loading = restart;
        Button<ScoreTable_Button_Ranking>(Obj("Ranking", table), 1020, 620, 500, 80).gpgs_postscore = Prefab<GPGS_PostScore>("GPGS_PostScore");
        // Engine.Prefab recurses into children, so the whole table leaves the scene; Player.Crash
        // instantiates it after a crash.
        return Engine.Prefab(table);
    }

    static GameObject Car(string name)
    {
        var car = Prefab<Objects_Speed>(name, 0.8f);
        // The Obstacle tag is what Player.OnTriggerEnter checks before it crashes.
        car.tag = "Obstacle";
        car.AddComponent<DestroyAfterSurpass>();
        car.AddComponent<FlipObject>();
        return car;
    }

    static GameObject Obj(string name, GameObject parent = null, bool sound = false)
    {
        var o = new GameObject(name);
        // An absent parent gives a root object, and sound adds the AudioSource that scripts
        // playing sounds need.
        o.transform.parent = parent ? parent.transform : null;
        if (sound) o.AddComponent<AudioSource>();
        return o;
    }

    // A prefab with one script, and a trigger box that wide where one is given.
    static GameObject Prefab<T>(string name, float width = 0) where T : Component, new()
    {
        var prefab = Obj(name);
        // Width gives a trigger box width by 1 by 2. Collider.Touches reports an overlap when the
        // x gap is at most half the summed widths, so the player (0.6) and a car (0.8) touch
        // within 0.7.
        if (width > 0) prefab.AddComponent<Collider>().size = new Vector3(width, 1, 2);
        prefab.AddComponent<T>();
        return Engine.Prefab(prefab);
    }

    // The GUI script with its four portrait fields set.
    static T Gui<T>(GameObject o, float x, float y, float width, float height) where T : Component, new()
    {
        var gui = o.AddComponent<T>();
        // Fields are set by name through reflection, so T must declare public float fields with
        // these four names; if one is absent, GetField gives null and SetValue throws.
        foreach (var (field, value) in new[] { ("xPositionPortrait", x), ("yPositionPortrait", y), ("xSizePortrait", width), ("ySizePortrait", height) })
            typeof(T).GetField(field).SetValue(gui, value);
        return gui;
    }

    // A GUI button that sends Button to the script beside it.
    static T Button<T>(GameObject o, float x, float y, float width, float height) where T : Component, new()
    {
        // The four rect fields go to a Location_Button_Next_GUI on the same object, so T itself
        // needs none and is returned so that its own fields can be set.
        Gui<Location_Button_Next_GUI>(o, x, y, width, height);
        return o.AddComponent<T>();
    }

    static GameObject Texture(GameObject o, float x, float y)
    {
        // Position holds screen fractions and the 120 by 80 inset is centred on it: on a 480 by
        // 800 screen, x 0.5 and y 0.6 give a rect from 180, 440 to 300, 520.
        o.transform.position = new Vector3(x, y, 0);
        o.AddComponent<GUITexture>().pixelInset = new Rect(-60, -40, 120, 80);
        return o;
    }
}
