// 2_5 씬을 예제의 Scene()으로 만들고 엔진처럼 돌린다. 스크립트의 상태가 static이라 테스트는 하나씩 돈다.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The scene scripts keep their state in static fields, so each test sets every value it depends on
/// before opening the scene and must not run alongside another.
/// </summary>
public class S2_5Tests {

    // 앞의 씬들이 남긴 것을 정하고 씬을 연다.
    static s2_5 Open(float stat, int month)
    {
        // DeleteAll empties the in-memory keys, so Start reads zero for any key a test does not
        // set, such as Buffer_N (buff off) and Hair_N.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("OneMonth", month);
        s2_5.ptj_date = 1;
        s2_5.final_money = 0;
        s2_5.Changed_hp = s2_5.Changed_mp = s2_5.Changed_st = s2_5.Changed_int = s2_5.Changed_happy = 0;
        scene_controll.money = 0;
        ButtonCont.Particle_int = 0;
        BarCont.hp = BarCont.mp = BarCont.st = BarCont._int = BarCont.happy = stat;
        // Nothing calls Start on its own here, so it is sent by name after the scene is built, the
        // way the engine would.
        s2_5 scene = Program.Scene();
        scene.SendMessage("Start");
        return scene;
    }

    static string Text(Transform transform)
    {
        // Each label is a Transform whose Text component holds the shown string.
        return transform.GetComponent<Text>().text;
    }

    // 씬 열기
    [Theory]
    [InlineData(1, 1, 1f, true)]
    [InlineData(0, 0, 2f, false)]
    public void Start_reads_the_saved_buff_month_and_hair_and_sounds_a_jackpot(int buff, int rand, float albaTime, bool sound)
    {
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("Buffer_N", buff);
        PlayerPrefs.SetInt("OneMonth", 8);
        PlayerPrefs.SetInt("Hair_N", 4);
        // rand is set before Start because the expected jackpot sound depends on it: rand 1
        // expects the get_money clip playing, rand 0 expects no such sound.
        s2_5.rand = rand;
        s2_5 scene = Program.Scene();

        scene.SendMessage("Start");

        // With Buffer_N 1 the shift delay is expected to be 1 second, and with 0 it is 2 seconds.
        Assert.Equal(albaTime, s2_5.AlbaTime_2_5);
        Assert.Equal(8, TimeCont.OneMonth);
        Assert.Equal(4, Head.Hair_N);
        AudioSource audio = scene.GetComponent<AudioSource>();
        Assert.Equal(sound, audio.isPlaying && audio.clip == scene.get_money);
    }

    // 화면 갱신
    [Fact]
    public void Update_shows_the_weeks_money_the_day_and_the_month()
    {
        // The expected text uses a comma between groups of three digits, so the culture is fixed
        // to keep the check independent of the machine's locale.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        s2_5 scene = Open(50, 11);
        s2_5.final_money = 1234567;
        s2_5.ptj_date = 5;

        scene.SendMessage("Update");

        Assert.Equal("1,234,567", Text(scene.final_money_window));
        Assert.Equal("1,234,567", Text(scene.final_money_window2));
        Assert.Equal("5", Text(scene.ptj_date_transform));
        Assert.Equal("11", Text(scene.ptj_date_month));
        Assert.Equal(1234567, EventCont.Plus_MONEY);
    }

    // 알바 한 번
    [Fact]
    public void A_shift_with_good_stats_is_a_jackpot_that_pays_and_costs_stats()
    {
        // A stat of 50 puts hp, mp, int and happy all above 30, which the jackpot case below
        // needs, so this movie shift pays 40000 in month 3.
        s2_5 scene = Open(50, 3);

        scene.btn_movie();

        Assert.Equal(2, s2_5.ptj_date);
        Assert.Same(scene.movie_ani[1], scene.ptj_load.runtimeAnimatorController);
        Assert.Equal(40000, s2_5.final_money);
        Assert.Equal(40000, scene_controll.money);
        Assert.Same(scene.get_money, scene.GetComponent<AudioSource>().clip);
        Assert.True(scene.GetComponent<AudioSource>().isPlaying);
        Assert.Equal(1, scene.ParticleParent.transform.childCount);
        // The stat costs are random, so only their ranges are checked; the bar values and fills
        // are then compared against whatever was drawn, e.g. Alba_hp -4 gives hp 46 and a fill of
        // 0.46.
        Assert.InRange(s2_5.Alba_hp, -5, -4);
        Assert.InRange(s2_5.Alba_st, 30, 34);
        Assert.Equal(50f + s2_5.Alba_hp, BarCont.hp);
        Assert.Equal(50f + s2_5.Alba_st, BarCont.st);
        Assert.Equal(BarCont.hp / 100f, scene.alba_barCont.hp_bar.fillAmount);
        Assert.Equal(BarCont.st / 100f, scene.alba_barCont.st_bar.fillAmount);
        Assert.Equal(s2_5.Alba_hp, s2_5.Changed_hp);
        Assert.Equal(s2_5.Alba_st, s2_5.Changed_st);
    }

    // 자동으로 계속 알바
    [Fact]
    public void The_second_press_keeps_working_every_two_shift_delays_until_day_seven_opens_the_result()
    {
        s2_5 scene = Open(100, 3);
        scene.btn_movie();
        scene.btn_movie();

        // Time.Advance runs each due Invoke in time order, so the result panel must stay closed up
        // to 17.9 seconds and be open by 18.1; six paid shifts take the day from 1 to 7.
        Time.Advance(17.9f);
        Assert.False(scene.result_panel.activeSelf);
        Time.Advance(0.2f);

        Assert.True(scene.result_panel.activeSelf);
        Assert.Equal(7, s2_5.ptj_date);
        Assert.Equal(6 * 40000, s2_5.final_money);
    }

    // 결과 창
    [Fact]
    public void The_result_screen_shows_and_hands_on_the_weeks_totals()
    {
        s2_5 scene = Open(50, 3);
        s2_5.Changed_hp = -3;
        s2_5.Changed_mp = -4;
        s2_5.Changed_st = 25;
        s2_5.Changed_int = -5;
        s2_5.Changed_happy = -6;

        // Positive changes are expected with a leading plus sign ("+25"), negative ones with their
        // own minus, and the same numbers are handed to EventCont.
        scene.ResultScreen();

        Assert.True(scene.result_panel.activeSelf);
        Assert.Same(scene.result_music, scene.GetComponent<AudioSource>().clip);
        Assert.Equal(1, scene.ParticleParent2.transform.childCount);
        Assert.Equal(new[] { "-3", "-4", "+25", "-5", "-6" },
            new[] { Text(scene.plus_hp), Text(scene.plus_mp), Text(scene.plus_st), Text(scene.plus_int), Text(scene.plus_happy) });
        Assert.Equal(new[] { -3, -4, 25, -5, -6 },
            new[] { EventCont.Plus_HP, EventCont.Plus_MP, EventCont.Plus_ST, EventCont.Plus_INT, EventCont.Plus_HAPPY });
    }

    // 결과 확인
    [Fact]
    public void OK_picks_the_jobs_result_saves_everything_resets_the_week_and_goes_home()
    {
        s2_5 scene = Open(50, 3);
        scene.btn_movie();
        // Buffer_N is not set by Open, so the buff is off and OK is expected to leave
        // Buff_weekCount at 3.
        TimeBuff.Buff_weekCount = 3;
        S2_4.PartTime_N = 3;
        GraduateCont.GraduEnd_OK = 1;

        scene.result_panel_btn();

        // For PartTime_N 3 the result is expected to be one of 31, 32 or 33, that is the job
        // number times ten plus a pick from 1 to 3.
        Assert.Contains(s2_5.AlbaResult_N, new[] { 31, 32, 33 });
        Assert.Equal(3, TimeBuff.Buff_weekCount);
        Assert.Equal(0, GraduateCont.GraduEnd_OK);
        Assert.Equal(0, PlayerPrefs.GetInt("GraduEnd_OK"));
        Assert.Equal(0, PlayerPrefs.GetInt("bool_Goabroad"));
        // Save writes sorted key=value lines, so the saved money appears as a line of exactly this
        // form in the file.
        Assert.Contains("final_money=40000", File.ReadAllLines(PlayerPrefs.path));
        Assert.Equal(BarCont.hp, PlayerPrefs.GetFloat("hp"));
        Assert.Equal(BarCont.st, PlayerPrefs.GetFloat("st"));
        Assert.Equal(BarCont.happy, PlayerPrefs.GetFloat("happy"));
        Assert.Equal(s2_5.AlbaResult_N, PlayerPrefs.GetInt("AlbaResult_N"));
        Assert.Equal(0, s2_5.Changed_hp);
        Assert.Equal(0, s2_5.Changed_st);
        Assert.Equal("newone", Application.loadedLevelName);
        Assert.Equal(2, PlayerPrefs.GetInt("BackFromAlba"));
    }

    // 집으로
    [Fact]
    public void Home_loads_the_game_scene_and_marks_the_return()
    {
        s2_5 scene = Open(50, 3);

        scene.GoToHome();

        Assert.Equal("newone", Application.loadedLevelName);
        Assert.Equal(2, PlayerPrefs.GetInt("BackFromAlba"));
    }

    // "+돈" 숨기기
    [Fact]
    public void The_money_popup_hides_when_its_animation_ends()
    {
        s2_5 scene = Open(50, 3);

        scene.plus_money_false();

        Assert.False(scene.plus_money_ani.activeSelf);
    }

    // 방학(7, 8, 1, 2월)에는 알바비가 두 배
    [Theory]
    [InlineData(7, true)]
    [InlineData(8, true)]
    [InlineData(1, true)]
    [InlineData(2, true)]
    [InlineData(3, false)]
    public void Vacation_months_double_the_pay(int month, bool vacation)
    {
        // Months 7, 8, 1 and 2 are expected to show the vacation marker and double the movie pay
        // from 40000 to 80000.
        s2_5 scene = Open(50, month);

        scene.btn_movie();

        Assert.Equal(vacation, scene.vacation_mode.activeSelf);
        Assert.Equal(vacation ? 80000 : 40000, s2_5.final_money);
    }

    // 대박은 hp, mp, int, happy 모두 30 초과일 때; 아니면 두 번째 애니메이션일 때만 돈을 번다.
    [Theory]
    [InlineData(30.5f, 30.5f, 30.5f, 30.5f, 0f, true)]
    [InlineData(30f, 50f, 50f, 50f, 50f, false)]
    [InlineData(50f, 30f, 50f, 50f, 50f, false)]
    [InlineData(50f, 50f, 30f, 50f, 50f, false)]
    [InlineData(50f, 50f, 50f, 30f, 50f, false)]
    public void A_jackpot_needs_four_stats_above_30_and_otherwise_the_paid_animation_pays(float hp, float mp, float _int, float happy, float st, bool jackpot)
    {
        // Opening with 0 and then setting each stat tests each of the four jackpot stats at
        // exactly 30; st is left out because the rule does not use it, so 0 still allows a
        // jackpot.
        s2_5 scene = Open(0, 3);
        BarCont.hp = hp;
        BarCont.mp = mp;
        BarCont._int = _int;
        BarCont.happy = happy;
        BarCont.st = st;
        // A marker string is stored first so the test can tell whether the shift overwrote
        // final_money.
        PlayerPrefs.SetString("final_money", "before");

        scene.btn_event();

        // Without a jackpot the shift may or may not pay, so which animation played decides the
        // expected money: the paid one gives 30000, any other gives 0.
        bool paid = scene.ptj_load.runtimeAnimatorController == scene.event_ani[1];
        Assert.True(paid || !jackpot);
        Assert.Equal(paid ? 30000 : 0, s2_5.final_money);
        Assert.InRange(s2_5.Alba_st, 20, 29);
        // 대박이 아니면 번 돈을 저장한다.
        Assert.Equal(jackpot ? "before" : scene_controll.money.ToString(), PlayerPrefs.GetString("final_money"));
    }

    // 8일째에는 결과 창이 뜨고 돈은 들어오지 않는다(tele는 3초 뒤).
    [Theory]
    [InlineData("btn_movie")]
    [InlineData("btn_tele")]
    public void On_day_eight_the_result_screen_opens_and_nothing_is_paid(string button)
    {
        s2_5 scene = Open(50, 3);
        // Day 8 is past the last working day, so pressing a job is expected only to open the
        // results.
        s2_5.ptj_date = 8;

        scene.SendMessage(button);
        // Advancing 3 seconds covers btn_tele, whose result screen appears after that delay.
        Time.Advance(3f);

        Assert.True(scene.result_panel.activeSelf);
        Assert.Equal(8, s2_5.ptj_date);
        Assert.Equal(0, s2_5.final_money);
        Assert.Equal(0, scene_controll.money);
    }

    [Fact]
    public void Particle_int_turns_the_confetti_off()
    {
        s2_5 scene = Open(50, 3);
        // Particle_int 1 is expected to stop both the shift confetti and the result confetti from
        // being created.
        ButtonCont.Particle_int = 1;

        scene.btn_movie();
        scene.ResultScreen();

        Assert.Equal(0, scene.ParticleParent.transform.childCount);
        Assert.Equal(0, scene.ParticleParent2.transform.childCount);
    }

    [Fact]
    public void The_time_buff_halves_the_shift_delay_and_OK_uses_up_one_buff_week()
    {
        // Open is not used here so that Buffer_N can be stored before Start reads it.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("Buffer_N", 1);
        s2_5 scene = Program.Scene();
        s2_5.ptj_date = 1;
        BarCont.hp = BarCont.mp = BarCont._int = BarCont.happy = 100;
        scene.SendMessage("Start");
        // The week count is set after Start so that Start cannot overwrite the value OK is
        // expected to decrease.
        TimeBuff.Buff_weekCount = 2;
        scene.btn_movie();
        scene.btn_movie();

        // With the buff the window for the result panel halves from 17.9 to 18.1 seconds down to
        // 8.9 to 9.1 seconds.
        Time.Advance(8.9f);
        Assert.False(scene.result_panel.activeSelf);
        Time.Advance(0.2f);
        Assert.True(scene.result_panel.activeSelf);

        scene.result_panel_btn();
        // OK is expected to use up one buff week, taking 2 to 1, and save the new count.
        Assert.Equal(1, TimeBuff.Buff_weekCount);
        Assert.Equal(1, PlayerPrefs.GetInt("Buff_weekCount"));
    }

    [Theory]
    [InlineData(1)]
    [InlineData(12)]
    public void A_PartTime_N_outside_2_to_11_leaves_the_result_as_it_was(int partTime)
    {
        s2_5 scene = Open(50, 3);
        S2_4.PartTime_N = partTime;
        // 99 is a marker value: for job numbers outside 2 to 11, OK must leave it unchanged.
        s2_5.AlbaResult_N = 99;

        scene.result_panel_btn();

        Assert.Equal(99, s2_5.AlbaResult_N);
    }

    // 버튼마다 자기 알바비, 자기 애니메이션, 자기 자동 알바, 자기 결과 목록
    [Theory]
    [InlineData("btn_event", "event_ani", 30000, 2)]
    [InlineData("btn_movie", "movie_ani", 40000, 3)]
    [InlineData("btn_conventional", "convention_ani", 50000, 4)]
    [InlineData("btn_cosmatic", "cosmatic_ani", 55000, 5)]
    [InlineData("btn_cafe", "cafe_ani", 60000, 6)]
    [InlineData("btn_restaurant", "rest_ani", 65000, 7)]
    [InlineData("btn_takbea", "takbea_ani", 70000, 8)]
    [InlineData("btn_tele", "tele_ani", 80000, 9)]
    [InlineData("btn_plants", "plants_ani", 90000, 10)]
    [InlineData("btn_study", "study_ani", 100000, 11)]
    public void Each_job_pays_its_own_amount_shows_its_own_animation_and_keeps_working_at_itself(string button, string ani, int pay, int partTime)
    {
        s2_5 scene = Open(100, 3);
        // The animation array is read by field name through reflection, so one theory covers all
        // ten jobs; GetField finds public fields only.
        RuntimeAnimatorController[] animations = (RuntimeAnimatorController[])typeof(s2_5).GetField(ani).GetValue(scene);

        scene.SendMessage(button);
        scene.SendMessage(button);
        // Two presses pay days 1 and 2, and 4.1 seconds of game time is expected to allow one more
        // automatic shift, giving day 4 and three times the pay.
        Time.Advance(4.1f);

        Assert.Equal(4, s2_5.ptj_date);
        Assert.Equal(3 * pay, s2_5.final_money);
        Assert.Same(animations[1], scene.ptj_load.runtimeAnimatorController);

        S2_4.PartTime_N = partTime;
        scene.result_panel_btn();
        // Dividing by ten drops the 1 to 3 pick and leaves the job number.
        Assert.Equal(partTime, s2_5.AlbaResult_N / 10);
    }
}
