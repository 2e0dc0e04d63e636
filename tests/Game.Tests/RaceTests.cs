/*
 * Drives the race scene and its parts through Engine and checks the results the way a player would
 * see them. Most tests call Ready, which loads the level, holds back traffic and runs the
 * countdown until Controller.canPlay turns on. They then steer the rider with held inputs or key
 * taps and read Controller and Player statics after single frames or timed runs. The first test
 * presets stale values to show that the race start resets them. The traffic, dressing, challenger
 * and camera tests build bare objects instead of loading the level.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class RaceTests : GameTest
{
    /// <summary>
    /// Player transform found by Ready; its x is the rider's lane and its z is progress along the
    /// road.
    /// </summary>
    Transform rider;

    // The race scene with the ads' banner and no traffic yet, once "ready, go" has let the rider go.
    void Ready()
    {
        Engine.Load("Level_01");
        Add<AdMob>("Admob_Banner");
        // Intervals of 100 on the creator keep it from spawning during the few seconds these tests
        // run.
        var traffic = GameObject.Find("Traffic").GetComponent<Object_Creator>();
        (traffic.intervalA, traffic.intervalB) = (100, 100);
        rider = GameObject.Find("Player").transform;
        // The countdown frees the rider between 3.9 and 4.1 seconds after load: play is still
        // locked at 3.9 and free after another 0.2.
        Engine.Run(3.9f);
        Assert.False(Controller.canPlay);
        Engine.Run(0.2f);
        Assert.True(Controller.canPlay);
    }

    /// <summary>
    /// Puts an object on the ground plane (y 0) at lane x and road position z, and returns the same
    /// object so that a tag or further setup can be chained.
    /// </summary>
    static GameObject Place(GameObject o, float x, float z)
    {
        o.transform.position = new Vector3(x, 0, z);
        return o;
    }

    [Fact]
    public void Rider_speeds_up_covers_distance_passes_a_challenger_and_crashes_into_traffic()
    {
        (Controller.score, Controller.distance, Controller.highSpeed, Controller.overtakes) = (5, 5, 5, 5);
        // Every counter preset to 5 and a crashed rider prove that Ready resets them.
        Player.crashed = true;
        Ready();
        Assert.Equal((0, 0f, 0f), (Controller.score, Controller.highSpeed, Controller.overtakes));
        // Distance alone may be above zero because the rider rolls at 20 for up to the 0.2 s after
        // release, so at most 20 × 0.2 = 4.
        Assert.InRange(Controller.distance, 0, 4);
        Assert.Equal((false, 20f), (Player.crashed, Player.speed));
        // Holding Accelerate for 4.5 s takes speed from 20 to exactly 60.
        Engine.Hold("Accelerate", 4.5f);
        Assert.Equal(60, Player.speed);
        var distance = Controller.distance;
        var z = rider.position.z;
        Engine.Frame();
        // One frame at 60 adds 60 × frameTime to both the distance counter and the rider's z,
        // compared to three decimals; the Distance label shows whole metres with an "m" suffix.
        Assert.Equal(distance + Player.speed * Engine.frameTime, Controller.distance, 3);
        Assert.Equal(z + Player.speed * Engine.frameTime, rider.position.z, 3);
        Assert.Equal(Controller.distance.ToString("F0") + "m", Text("Distance"));
        var (overtakes, score) = (Controller.overtakes, Controller.score);
        // A challenger placed 3 units behind the rider in the same lane counts as passed on the
        // next frame: one overtake, 1000 points and one OverTake popup clone.
        Place(Add<Challenger>("Rival").gameObject, rider.position.x, rider.position.z - 3);
        Engine.Frame();
        Assert.Equal((overtakes + 1, score + 1000), (Controller.overtakes, Controller.score));
        Assert.Equal(1, Count("OverTake(Clone)"));
        // A car tagged Obstacle 3 units ahead is hit within half a second, which stops the rider
        // at speed 0.
        Place(Add<Collider>("Car").gameObject, rider.position.x, rider.position.z + 3).tag = "Obstacle";
        Engine.Run(0.5f);
        Assert.True(Player.crashed);
        Assert.Equal(0, Player.speed);
        // The score table is not up 1.9 s after the car was placed but is there by 2.1 s, and play
        // is locked by then.
        Engine.Run(1.4f);
        Assert.Equal(0, Count("ScoreTable(Clone)"));
        Engine.Run(0.2f);
        Assert.False(Controller.canPlay);
        Assert.Equal(1, Count("ScoreTable(Clone)"));
    }

    [Fact]
    public void Braking_stops_the_rider_with_skid_marks_and_brake_light_and_turns_stay_on_the_road()
    {
        Ready();
        // The BrakeLight renderer is off while cruising and lit while braking.
        var light = GameObject.Find("BrakeLight").GetComponent<Renderer>();
        Engine.Frame();
        Assert.False(light.enabled);
        // Braking for 2.5 s takes the rider from 20 to a stop and leaves more than 30 skid mark
        // clones.
        Engine.Hold("Brake", 2.5f);
        Assert.Equal(0, Player.speed);
        Assert.True(light.enabled);
        Assert.True(Count("SkidMark(Clone)") > 30);
        // Once the brake is released the rider picks up again: one second later speed is 10 and
        // the light is off.
        Engine.Run(1);
        Assert.Equal(10, Player.speed, 3);
        Assert.False(light.enabled);
        // Holding left for two seconds stops at the leftmost lane, Challenger.position_00; a
        // half-second right key then brings x to between -0.5 and 0.
        Engine.Hold("TurnLeft", 2);
        Assert.Equal(Challenger.position_00, rider.position.x);
        Engine.Key("right", 0.5f);
        Assert.InRange(rider.position.x, -0.5f, 0);
        // Holding right stops at Challenger.position_05, and a half-second left key from there
        // lands between 1 and 1.2.
        Engine.Hold("TurnRight", 2);
        Assert.Equal(Challenger.position_05, rider.position.x);
        Engine.Key("left", 0.5f);
        Assert.InRange(rider.position.x, 1, 1.2f);
        // The brake light follows Player.braking even while play is locked.
        Player.braking = true;
        Controller.canPlay = false;
        Engine.Frame();
        Assert.True(light.enabled);
    }

    [Fact]
    public void Horn_honks_once_at_a_time()
    {
        Ready();
        var horn = GameObject.Find("Horn").GetComponent<AudioSource>();
        // The horn sounds once per press: after it is stopped by hand with the button still down,
        // the next frame does not restart it, and after release Controller.horning clears within
        // 0.3 s.
        Engine.Press("Horn");
        Engine.Frame();
        Assert.True(Controller.horning);
        horn.Stop();
        Engine.Frame();
        Assert.False(horn.isPlaying);
        Engine.Release();
        Engine.Run(0.3f);
        Assert.False(Controller.horning);
    }

    [Fact]
    public void Escape_pauses_the_race_and_resume_carries_on()
    {
        Ready();
        // The first escape pauses: time scale and listener volume drop to 0, play locks and paused
        // is set.
        Engine.Key("escape");
        Engine.Frame();
        Assert.Equal((0f, 0f, false, true), (Time.timeScale, AudioListener.volume, Controller.canPlay, Controller.paused));
        var z = rider.position.z;
        // A second escape while paused neither resumes nor opens a second menu, and the rider does
        // not move during the paused second.
        Engine.Key("escape");
        Engine.Run(1);
        Assert.Equal(z, rider.position.z);
        Assert.Equal(1, Count("Pause_Menu(Clone)"));
        // Resume restores time scale and volume to 1, unlocks play, clears paused and removes the
        // menu, after which the rider moves forward again.
        Engine.Tap("Resume");
        Assert.Equal((1f, 1f, true, false), (Time.timeScale, AudioListener.volume, Controller.canPlay, Controller.paused));
        Assert.Equal(0, Count("Pause_Menu(Clone)"));
        Engine.Run(0.5f);
        Assert.True(rider.position.z > z);
    }

    [Fact]
    public void Home_from_the_pause_menu_goes_to_the_main_menu()
    {
        Ready();
        Engine.Key("escape");
        Engine.Frame();
        // Home restores time scale at once, and the main menu is loaded at full volume within 1.1
        // s.
        Engine.Tap("Home");
        Assert.Equal(1f, Time.timeScale);
        Engine.Run(1.1f);
        Assert.Equal(("MainMenu", 1f), (Application.loadedLevelName, AudioListener.volume));
    }

    [Fact]
    public void Traffic_comes_every_few_seconds_in_four_lanes_drives_on_and_is_cleared_behind_the_rider()
    {
        // A bare Player object stands at the origin until it is moved to z 1000 to leave all
        // traffic behind.
        var player = new GameObject("Player");
        var creator = Add<Object_Creator>("Traffic");
        (creator.intervalA, creator.intervalB) = (1, 2);
        // With intervalA 1 and intervalB 2, the gaps between spawns must fall between 1 and 2
        // seconds, allowing a small tolerance; lanes holds the four x values the creator may
        // choose.
        var lanes = new[] { -1f, 0, 1, 2 };
        (creator.position01, creator.position02, creator.position03, creator.position04) = (lanes[0], lanes[1], lanes[2], lanes[3]);
        var car = new GameObject("Car");
        car.AddComponent<Objects_Speed>();
        car.AddComponent<DestroyAfterSurpass>();
        // The car prefab carries only movement and clean-up components, so each spawn can be
        // checked for lane, speed and removal.
        creator.@object = new[] { Engine.Prefab(car) };
        var holder = Add<ObjectsEmitterHolder>("Holder");
        (holder.position01, holder.position02, holder.position03, holder.position04, holder.distanceFromPlayer) = (5, 6, 7, 8, 30);
        var cars = new List<GameObject>();
        var times = new List<double>();
        // Over 900 frames, each clone not yet in cars is recorded with its spawn time and must
        // start in one of the lanes at z 10.
        for (var n = 0; n < 30 * 30; n++)
        {
            Engine.Frame();
            foreach (var clone in Engine.scene.Where(o => o.name == "Car(Clone)").Except(cars).ToArray())
            {
                cars.Add(clone);
                times.Add(Engine.time);
                Assert.Contains(clone.transform.position.x, lanes);
                Assert.Equal(10, clone.transform.position.z);
            }
        }
        // All four lanes get used, the first car arrives 2 to 4.05 s in, and every gap between
        // spawns lies between 0.99 and 2.05 s.
        Assert.Equal(lanes, cars.Select(c => c.transform.position.x).Distinct().OrderBy(x => x));
        Assert.InRange(times[0], 2, 4.05);
        Assert.All(times.Zip(times.Skip(1), (a, b) => b - a), gap => Assert.InRange(gap, 0.99, 2.05));
        // The first car moves on at 10 units a second: 12 s after spawning it would be at 10 + 10
        // × 12 = 130, checked to whole units.
        Assert.Equal(10 + 10 * (Engine.time - times[0]), cars[0].transform.position.z, 0);
        Assert.Contains(holder.transform.position.x, new[] { 5f, 6, 7, 8 });
        // Moving the player to z 1000 clears every car it has passed (destroyed Unity objects test
        // false) and puts the holder distanceFromPlayer ahead, at 1000 + 30 = 1030.
        player.transform.position = new Vector3(0, 0, 1000);
        Engine.Frame();
        Assert.DoesNotContain(cars, c => c);
        Assert.Equal(1030, holder.transform.position.z);
    }

    [Fact]
    public void Traffic_dressing_is_random_and_short_lived()
    {
        var prefab = new GameObject("Car");
        prefab.AddComponent<Renderer>();
        prefab.AddComponent<FlipObject>();
        prefab.AddComponent<Random_Appear>();
        var textures = prefab.AddComponent<Texture_Random>();
        textures.texture = new[] { new Texture { name = "red" }, new Texture { name = "blue" } };
        textures.texture_qty = 2;
        prefab.AddComponent<DestroyAfterSeconds>().seconds = 1;
        Engine.Prefab(prefab);
        // Sixty instances of one prefab; after one frame between 30 and 59 remain, so
        // Random_Appear removes at least one and at most thirty.
        var cars = Enumerable.Range(0, 60).Select(_ => Object.Instantiate(prefab)).ToArray();
        Engine.Frame();
        var left = cars.Where(c => c).ToArray();
        Assert.InRange(left.Length, 30, 59);
        // Survivors are flipped to x scale -1 or left at 1, with both values seen, and both
        // textures are in use.
        Assert.Equal(new[] { -1f, 1 }, left.Select(c => c.transform.localScale.x).Distinct().OrderBy(x => x));
        Assert.Equal(2, left.Select(c => c.GetComponent<Renderer>().material.mainTexture).Distinct().Count());
        // A DestroyAfterSeconds of 1 keeps every survivor through 0.9 s and removes them all by
        // 1.0 s.
        Engine.Run(0.9f);
        Assert.All(left, c => Assert.True(c));
        Engine.Run(0.1f);
        Assert.DoesNotContain(cars, c => c);
    }

    [Fact]
    public void Challengers_come_after_six_to_fourteen_seconds_each_faster_and_again_once_passed()
    {
        var player = new GameObject("Player");
        // Ten emitters share one challenger prefab and, because challenger_speed is static, a
        // single speed.
        var rival = Engine.Prefab(Add<Challenger>("Rival").gameObject);
        for (var n = 0; n < 10; n++)
        {
            var emitter = Add<Challenger_Emitter>("Challenger_Emitter");
            emitter.@object = new[] { rival };
            emitter.objectQTY = 1;
        }
        // None appear by 5.9 s and all ten appear by 14.1 s, so each emitter waits 6 to 14 s.
        Engine.Run(5.9f);
        Assert.Equal(0, Count("Challenger"));
        Engine.Run(8.2f);
        Assert.Equal(10, Count("Challenger"));
        Assert.Equal(50, Challenger_Emitter.challenger_speed);
        // Jumping the player to z 1000 passes every challenger and they are gone on the next
        // frame; a new wave of ten comes within 14.1 s, with speed raised from 50 to 70.
        player.transform.position = new Vector3(0, 0, 1000);
        Engine.Frame();
        Assert.Equal(0, Count("Challenger"));
        Engine.Run(14.1f);
        Assert.Equal(10, Count("Challenger"));
        Assert.Equal(70, Challenger_Emitter.challenger_speed);
    }

    [Fact]
    public void Challengers_push_the_rider_aside_ride_at_the_emitters_speed_and_keep_out_of_the_modes_not_theirs()
    {
        // The player at x 0.5 touches the endless challenger at x 0.9; one frame pushes the player
        // 2 × frameTime to the left while the challenger advances 32 × frameTime along z, the
        // static emitter speed.
        var player = Place(Add<Collider>("Player").gameObject, 0.5f, 0);
        player.tag = "Player";
        GamePlay.gamemode = 5;
        Challenger_Emitter.challenger_speed = 32;
        var endless = Place(Add<Challenger_Endless>("Endless").gameObject, 0.9f, 0);
        endless.AddComponent<Collider>();
        Engine.Frame();
        Assert.Equal(0.5f - 2 * Engine.frameTime, player.transform.position.x, 4);
        Assert.Equal(32 * Engine.frameTime, endless.transform.position.z, 4);
        // In gamemode 4 a plain Challenger is gone after its first frame.
        GamePlay.gamemode = 4;
        var challenger = Add<Challenger>("Race");
        Engine.Frame();
        Assert.False(challenger);
    }

    [Fact]
    public void Cameras_follow_the_rider_and_effects_turn_grow_and_vanish()
    {
        // canPlay is set directly because no countdown runs here.
        Controller.canPlay = true;
        // The player at x 1, z 50 is the reference: Follow sits 10 ahead at 60, Smooth trails by
        // its distance (under 10 after one frame) and pitches down, and the OverTake popup moves
        // to x 1.1, z 50.
        var player = Place(new GameObject("Player"), 1, 50);
        var follow = Add<FollowPlayer>("Follow");
        var main = Add<MainCamera>("Main");
        (main.x_Portrait, main.y_Portrait, main.z_Portrait) = (1, 2, 3);
        var smooth = Add<SmoothFollow>("Smooth");
        smooth.target = player.transform;
        // LockAngles zeroes the rotation given here, the wheel's x angle lands between 299 and 313
        // after one frame, and the spinner turns 160 degrees a second about Y.
        var locked = Add<LockAngles>("Locked");
        locked.transform.eulerAngles = new Vector3(10, 20, 30);
        var wheel = Add<RotateWheels>("Wheel");
        var spinner = Add<RotateObjects>("Spinner");
        spinner.angle = "Y";
        var popup = Add<OverTake>("Popup");
        popup.gameObject.AddComponent<Score_S>();
        var star = Add<Star>("Star");
        Engine.Frame();
        Assert.Equal(60, follow.transform.position.z);
        Assert.Equal("(1.00, 2.00, 3.00)", main.transform.position.ToString());
        Assert.Equal(50 - smooth.distance, smooth.transform.position.z, 3);
        Assert.True(smooth.distance < 10);
        Assert.True(smooth.transform.eulerAngles.x > 0);
        Assert.Equal(new Vector3(0, 0, 0).ToString(), locked.transform.eulerAngles.ToString());
        Assert.InRange(wheel.transform.eulerAngles.x, 299, 313);
        Assert.Equal(160 * Engine.frameTime, spinner.transform.eulerAngles.y, 3);
        Assert.Equal("(1.10, 0.00, 50.00)", popup.transform.position.ToString());
        Assert.True(star.transform.localScale.x > 1);
        // The popup and the star are both destroyed within 0.6 s.
        Engine.Run(0.6f);
        Assert.False(popup);
        Assert.False(star);
    }
}
