// 유니티가 하는 일을 대신 한다: 2_5 씬을 만들고, Start와 Update를 부르고, 게임 시계를 돌린다.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Main works on shared static state: it sets the values that earlier scenes would leave, builds
/// the scene, and calls Awake and Start. It then runs frames until the result panel opens or 400
/// frames pass, whichever comes first.
/// </summary>
public class Program {

    // btn_ 이름, 알바비 순서
    public static string[] jobs = { "event", "movie", "conventional", "cosmatic", "cafe", "restaurant", "takbea", "tele", "plants", "study" };

    // 2_5 씬: 인스펙터가 채우는 public 필드를 채운다.
    public static s2_5 Scene()
    {
        // The stub's LoadLevel records "2_5" and clears the Invoke queue, so it must come before
        // anything in the scene queues a call.
        Application.LoadLevel("2_5");

        s2_5 scene = new GameObject("s2_5").AddComponent<s2_5>();
        // The AudioSource sits on the scene's own GameObject, so GetComponent<AudioSource>()
        // called from the behaviour finds it.
        scene.gameObject.AddComponent<AudioSource>();

        // These fields hold each label's Transform, not the Text itself, so readers reach the text
        // through GetComponent<Text>(), as Main does.
        scene.final_money_window = Text("final_money_window");
        scene.final_money_window2 = Text("final_money_window2");
        scene.ptj_date_transform = Text("ptj_date");
        scene.ptj_date_month = Text("ptj_date_month");
        scene.plus_hp = Text("plus_hp");
        scene.plus_mp = Text("plus_mp");
        scene.plus_st = Text("plus_st");
        scene.plus_int = Text("plus_int");
        scene.plus_happy = Text("plus_happy");

        scene.vacation_mode = new GameObject("vacation_mode");
        scene.result_panel = new GameObject("result_panel");
        // Main's frame loop stops as soon as this panel becomes active, so it has to start
        // inactive.
        scene.result_panel.SetActive(false);
        scene.plus_money_ani = new GameObject("plus_money_ani");
        scene.ParticleParent = new GameObject("ParticleParent");
        scene.ParticleParent2 = new GameObject("ParticleParent2");
        scene.EventParticle = new GameObject("EventParticle");
        scene.EventParticle2 = new GameObject("EventParticle2");

        // Main compares this Animator's controller by reference with the chosen job's second
        // controller to print "paid" or "plain".
        scene.ptj_load = new GameObject("character").AddComponent<Animator>();
        // Each call makes a new pair, so a controller from one job never equals one from another.
        scene.event_ani = Ani();
        scene.movie_ani = Ani();
        scene.convention_ani = Ani();
        scene.cosmatic_ani = Ani();
        scene.cafe_ani = Ani();
        scene.rest_ani = Ani();
        scene.takbea_ani = Ani();
        scene.tele_ani = Ani();
        scene.plants_ani = Ani();
        scene.study_ani = Ani();

        scene.get_money = new AudioClip();
        scene.result_music = new AudioClip();

        scene.alba_barCont = new GameObject("Alba_BarCont").AddComponent<Alba_BarCont>();
        scene.alba_barCont.hp_bar = new GameObject("hp_bar").AddComponent<Image>();
        scene.alba_barCont.mp_bar = new GameObject("mp_bar").AddComponent<Image>();
        scene.alba_barCont.st_bar = new GameObject("st_bar").AddComponent<Image>();
        scene.alba_barCont.int_bar = new GameObject("int_bar").AddComponent<Image>();
        scene.alba_barCont.happy_bar = new GameObject("happy_bar").AddComponent<Image>();

        // 알바마다 나올 수 있는 결과 번호
        scene.Alba_N2_RandomString = new string[] { "21", "22", "23" };
        scene.Alba_N3_RandomString = new string[] { "31", "32", "33" };
        scene.Alba_N4_RandomString = new string[] { "41", "42", "43" };
        scene.Alba_N5_RandomString = new string[] { "51", "52", "53" };
        scene.Alba_N6_RandomString = new string[] { "61", "62", "63" };
        scene.Alba_N7_RandomString = new string[] { "71", "72", "73" };
        scene.Alba_N8_RandomString = new string[] { "81", "82", "83" };
        scene.Alba_N9_RandomString = new string[] { "91", "92", "93" };
        scene.Alba_N10_RandomString = new string[] { "101", "102", "103" };
        scene.Alba_N11_RandomString = new string[] { "111", "112", "113" };
        return scene;
    }

    static Transform Text(string name)
    {
        return new GameObject(name).AddComponent<Text>().transform;
    }

    // 보통 알바(0)와 돈 버는 알바(1) 애니메이션
    static RuntimeAnimatorController[] Ani()
    {
        return new RuntimeAnimatorController[] { new RuntimeAnimatorController(), new RuntimeAnimatorController() };
    }

    static string Bar(Image bar)
    {
        // With stat 50, AlbaClick sets fillAmount to 50 / 100f, which prints as "0.50".
        return string.Format("{0:0.00}", bar.fillAmount);
    }

    public static int Main(string[] args)
    {
        // Array.IndexOf gives -1 for an unknown name, and no arguments also give -1, so both end
        // in the usage message.
        int job = args.Length > 0 ? Array.IndexOf(jobs, args[0]) : -1;
        // These defaults stay when an argument is left out; more than four arguments, or a number
        // that does not parse, gives the usage message.
        int month = 3, stat = 50, buff = 0;
        if (job < 0 || args.Length > 4
            || (args.Length > 1 && !int.TryParse(args[1], out month))
            || (args.Length > 2 && !int.TryParse(args[2], out stat))
            || (args.Length > 3 && !int.TryParse(args[3], out buff)))
        {
            Console.WriteLine("usage: dotnet run --project example -- JOB [MONTH] [STAT] [BUFF]   JOB: " + string.Join(" ", jobs));
            // Exit code 2 marks bad arguments; a full run returns 0.
            return 2;
        }

        // 앞의 씬들이 남겨 둔 것
        PlayerPrefs.SetInt("OneMonth", month);
        PlayerPrefs.SetInt("Buffer_N", buff);
        TimeBuff.Buff_weekCount = buff;                     // 버프가 있으면 남은 한 주
        // All five stats start at the same value.
        BarCont.hp = BarCont.mp = BarCont.st = BarCont._int = BarCont.happy = stat;
        // "cafe" has index 4 in jobs, so PartTime_N becomes 6.
        S2_4.PartTime_N = 2 + job;

        s2_5 scene = Scene();
        Alba_BarCont bars = scene.alba_barCont;
        // The rows follow the order of jobs, so indexing by job picks the chosen job's pair;
        // changing one order without the other mismatches them.
        RuntimeAnimatorController[] ani = new RuntimeAnimatorController[][] { scene.event_ani, scene.movie_ani, scene.convention_ani, scene.cosmatic_ani,
            scene.cafe_ani, scene.rest_ani, scene.takbea_ani, scene.tele_ani, scene.plants_ani, scene.study_ani }[job];
        // SendMessage finds the method by reflection, private ones too, and calls Awake before
        // Start, as the engine would.
        scene.SendMessage("Awake");
        scene.SendMessage("Start");

        int day = s2_5.ptj_date;
        // 400 frames of 0.25 s cap the run at 100 seconds of game time.
        for (int frame = 0; frame < 400 && !scene.result_panel.activeSelf; frame++)
        {
            if (frame < 2)
                scene.SendMessage("btn_" + jobs[job]);      // 플레이어가 버튼을 두 번 누른다.
            // The clock moves before Update, so Invokes due within this quarter second run first,
            // and Update on frame 0 already sees Time.time = 0.25.
            Time.Advance(0.25f);
            scene.SendMessage("Update");

            if (s2_5.ptj_date != day)
            {
                day = s2_5.ptj_date;
                Console.WriteLine("{0,5:0.00}s  day {1}  month {2}  vacation {3}  {4} {5}  week {6}  money {7:n0}  hp {8} mp {9} st {10} int {11} happy {12}",
                    Time.time, scene.ptj_date_transform.GetComponent<Text>().text, scene.ptj_date_month.GetComponent<Text>().text,
                    scene.vacation_mode.activeSelf ? "on" : "off", jobs[job], scene.ptj_load.runtimeAnimatorController == ani[1] ? "paid" : "plain",
                    scene.final_money_window.GetComponent<Text>().text, scene_controll.money,
                    Bar(bars.hp_bar), Bar(bars.mp_bar), Bar(bars.st_bar), Bar(bars.int_bar), Bar(bars.happy_bar));
                // With frames of 0.25 s, this call fires during the Advance two frames later.
                scene.Invoke("plus_money_false", 0.5f);    // "+돈" 애니메이션이 끝날 때
            }
        }

        // This line is printed either when the panel opens or when the 400 frames run out; "open"
        // or "closed" tells which.
        Console.WriteLine("{0,5:0.00}s  result panel {1}: money {2}  hp {3} mp {4} st {5} int {6} happy {7}",
            Time.time, scene.result_panel.activeSelf ? "open" : "closed", scene.final_money_window2.GetComponent<Text>().text,
            scene.plus_hp.GetComponent<Text>().text, scene.plus_mp.GetComponent<Text>().text, scene.plus_st.GetComponent<Text>().text,
            scene.plus_int.GetComponent<Text>().text, scene.plus_happy.GetComponent<Text>().text);
        // This stands for the player pressing OK, and the next line prints the level it left
        // recorded.
        scene.result_panel_btn();
        PlayerPrefs.Save();                                 // 유니티는 게임을 끌 때 PlayerPrefs를 저장한다.
        Console.WriteLine("OK pressed: scene {0} loaded; saved PlayerPrefs:", Application.loadedLevelName);
        // Save has just written this file: one "key=value" line per key, sorted by key.
        foreach (string line in File.ReadAllLines(PlayerPrefs.path))
            Console.WriteLine("  " + line);
        return 0;
    }
}
