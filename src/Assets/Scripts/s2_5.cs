/*
 * Runs the part-time job screen, where each job button, or the timed chain it starts, plays out
 * one working day. A day advances ptj_date, picks a lucky or ordinary outcome from the BarCont
 * values and a coin flip, draws stat changes into the Alba_* fields, applies them to BarCont at
 * once, and on lucky days adds pay to both final_money and scene_controll.money. FinalResult folds
 * each day's draw into the Changed_* totals; ResultScreen shows those totals, copies them to
 * EventCont and opens result_panel. result_panel_btn then picks AlbaResult_N and writes progress
 * to PlayerPrefs, and Save stores the bars, zeroes the totals and loads the home scene, so
 * ResultScreen has to run before Save. The day counter, outcome flag, draws, totals and money are
 * all static, so they stay shared and alive across scene loads.
 */
using UnityEngine;
using UnityEngine.EventSystems;   //마우스 이벤트(스크롤바) 사용시 넣어야 한다.
using UnityEngine.UI;
using System;
using System.Linq;                //스크롤바 사용시 넣어야 한다!!!!

public class s2_5 : MonoBehaviour {

    /// <summary>
    /// Every job method calls AlbaClick on it once, after the day's stats and pay are applied.
    /// btn_study is the exception in order: it runs FinalResult first and AlbaClick second.
    /// </summary>
    public Alba_BarCont alba_barCont;

    /// <summary>
    /// The controller assigned to this Animator doubles as state. The top of each job method and
    /// nothing() compare it against the job arrays to decide which job to reschedule. Swapping
    /// controllers elsewhere therefore changes which job the timed chain repeats.
    /// </summary>
    public Animator ptj_load;
    /// <summary>
    /// Each of these ten arrays is read at index 0 for an ordinary day and index 1 for a lucky day.
    /// Because | does not short-circuit, nothing() evaluates both indices of all ten arrays on
    /// every call. Every array therefore needs at least two entries, or an IndexOutOfRangeException
    /// stops the chain.
    /// </summary>
    public RuntimeAnimatorController[] cosmatic_ani;
    public RuntimeAnimatorController[] convention_ani;
    public RuntimeAnimatorController[] tele_ani;
    public RuntimeAnimatorController[] takbea_ani;
    public RuntimeAnimatorController[] movie_ani;
    public RuntimeAnimatorController[] study_ani;
    public RuntimeAnimatorController[] plants_ani;
    public RuntimeAnimatorController[] event_ani;
    public RuntimeAnimatorController[] cafe_ani;
    public RuntimeAnimatorController[] rest_ani;

    /// <summary>
    /// Only its active state matters here. Each job method activates it for months 7, 8, 1 and 2,
    /// deactivates it otherwise, and then reads activeSelf back as the flag that doubles the day's
    /// pay.
    /// </summary>
    public GameObject vacation_mode;
    /// <summary>
    /// ResultScreen switches it on as its last step. result_panel_btn is the handler that leads
    /// from it to Save and the scene change.
    /// </summary>
    public GameObject result_panel;
    public GameObject panel_ptj;

    public scene_controll test_scenecont;

    /// <summary>
    /// Because it is static, it outlives scene loads; it starts at 1 only once per run of the
    /// program. Each job call raises it by one until it reaches 8. A timed chain ends when
    /// nothing() finds it at 7, and result_panel_btn also sets it to 7 on the way out. Starting
    /// from 1, six calls bring it to 7.
    /// </summary>
    public static int ptj_date = 1;

    // "00월 00일 알바"에서 00(일)을 나타낸다.
    public Transform ptj_date_transform;

    // 텍스트로 결과를 알려준다.
    public Transform ptj_text_transform;

    // 알바를 시작했을 때 게임의 기준이 되는 시간(월)
    public Transform ptj_date_month;

    // 알바를 시작했을 때 게임의 기준이 되는 시간(주)
    public Transform ptj_date_week;

    public Transform money_window;       // 버튼을 누를때마다 뜨는  "+"돈과, "얻은돈" 뜨도록 하는 것.
    /// <summary>
    /// Only plus_money_false changes it, by switching it off; no method in this class switches it
    /// back on.
    /// </summary>
    public GameObject plus_money_ani;   // 이것은 +돈과 얻은돈이 뜨고 서서히 사라지도록 하는 것.

    /// <summary>
    /// Both money texts are rewritten every frame in Update from final_money with n0 formatting.
    /// That format adds group separators for the current culture, so 180000 shows as 180,000 where
    /// commas are used.
    /// </summary>
    public Transform final_money_window;                      // 이 스크립트가 적혀있는 오브젝트에서의 변경.
    public Transform final_money_window2;                      // 보라색 결과창에 있는  돈
    /// <summary>
    /// Grows only on lucky days whose post-increment ptj_date is not 8; ordinary days add nothing.
    /// Update copies it into EventCont.Plus_MONEY every frame. No method in this class resets it,
    /// so it keeps growing across runs for as long as the static lives.
    /// </summary>
    public static int final_money = 0;					//최종적으로 나오는 돈
    /// <summary>
    /// ResultScreen fills these five texts from the Changed_* totals. Only the ST text gets a
    /// leading plus sign.
    /// </summary>
    public Transform plus_hp;                                 // 결과창에서,  계산된 HP를 나타냄
    public Transform plus_mp;                                 // 결과창에서,  계산된 MP를 나타냄
    public Transform plus_st;                                 // 결과창에서,  계산된 ST를 나타냄
    public Transform plus_int;                                // 결과창에서,  계산된 Int를 나타냄
    public Transform plus_happy;                              // 결과창에서,  계산된 happy를 나타냄
    /// <summary>
    /// Running totals of the daily Alba_* draws. FinalResult adds each day's draw, ResultScreen
    /// displays them and copies them to EventCont, and Save zeroes them. Zeroing before
    /// ResultScreen would show and hand on zeros.
    /// </summary>
    public static int Changed_hp = 0;                         // 알바가 끝날때 갱신되어, 다른 스크립트에서 쓰여지는 변수들.
    public static int Changed_mp = 0;
    public static int Changed_st = 0;
    public static int Changed_int = 0;
    public static int Changed_happy = 0;
    /// <summary>
    /// Played on every lucky day, and also in Start when rand is already 1 as the scene opens.
    /// </summary>
    public AudioClip get_money;		//알바비 벌었을 때 나는 소리

    /// <summary>
    /// Played by ResultScreen; it takes over the same AudioSource, so it cuts off a money sound
    /// that is still playing.
    /// </summary>
    public AudioClip result_music;	//결과 창 나오면 나는 음악

    // 타임 버프의 Buffer_N=1 일때, delay 시간을 짧게 하여 줌.
    public static float AlbaTime_2_5;

    // 어설픈 파티클 ^^ 만드는 것임.
    GameObject _EventParticle2;                            // 파티클 오브젝트
    /// <summary>
    /// Parent for the particle that ResultScreen spawns; the clone is placed at local position (-2,
    /// 700, -600) with unit scale under it.
    /// </summary>
    public GameObject ParticleParent2;                     // 파티클이 나타날 위치(빈 오브젝트)
    /// <summary>
    /// Cloned once on each ResultScreen call when ButtonCont.Particle_int is 0. Only the newest
    /// clone is kept in _EventParticle2, and this class never destroys it.
    /// </summary>
    public GameObject EventParticle2;                      // 파티클 프리팹(종이눈이 내리는 것)

    // 알바 잘해서 나오는 결과 값 random
    public static int AlbaResult_N;

    /// <summary>
    /// result_panel_btn uses this array when S2_4.PartTime_N is 2. One entry is picked at random
    /// and passed to Convert.ToInt32, so each entry must be an integer string, or a FormatException
    /// is thrown. The array must also not be empty: Range(0, 0) returns 0, and index 0 of an empty
    /// array throws. The N3 to N11 arrays below follow the same rule for PartTime_N 3 to 11.
    /// </summary>
    public string[] Alba_N2_RandomString;

    public string[] Alba_N3_RandomString;

    public string[] Alba_N4_RandomString;

    public string[] Alba_N5_RandomString;

    public string[] Alba_N6_RandomString;

    public string[] Alba_N7_RandomString;

    public string[] Alba_N8_RandomString;

    public string[] Alba_N9_RandomString;

    public string[] Alba_N10_RandomString;

    public string[] Alba_N11_RandomString;

    /// <summary>
    /// Holds the latest single-day HP draw. Each job method overwrites it, FinalResult adds it into
    /// Changed_hp, and Save zeroes it. The MP, ST, Int and happy fields below follow the same
    /// cycle.
    /// </summary>
    public static int Alba_hp;

    public static int Alba_mp;

    public static int Alba_st;

    public static int Alba_int;

    public static int Alba_happy;


    // 어설픈 파티클 ^^ 만드는 것임.
    GameObject _EventParticle;                              // 파티클 오브젝트
    /// <summary>
    /// Parent for the particle spawned on lucky days; it uses the same local position and scale as
    /// the result-screen particle.
    /// </summary>
    public GameObject ParticleParent;                       // 파티클이 나타날 위치(빈 오브젝트)
    /// <summary>
    /// Cloned on every lucky day when ButtonCont.Particle_int is 0. A chain of lucky days therefore
    /// creates one instance per day, and only the newest is referenced in _EventParticle.
    /// </summary>
    public GameObject EventParticle;                        // 파티클 프리팹(종이눈이 내리는 것)

    /// <summary>
    /// 1 marks a lucky day and 0 an ordinary one. The job methods set it for each day and Update
    /// overwrites it every frame from the bar values. Start plays the money sound if it is 1 when
    /// the scene opens.
    /// </summary>
    public static int rand;                                 //날짜마다 달라지는 랜덤 변수.

    /// <summary>
    /// Loads the buff flag, the month and the hair index from PlayerPrefs, and sets the delay that
    /// paces the timed chain.
    /// </summary>
    void Start()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save behaves as if the buff
        // is off.
        TimeBuff.Buffer_N = PlayerPrefs.GetInt("Buffer_N");

        // Buffer_N 0 gives a 2 s delay and 1 gives 1 s. Each day in the timed chain takes two
        // delays, one from the job method to nothing() and one back. That makes a day 4 s without
        // the buff and 2 s with it. Any other value leaves the static delay as it was, which is 0f
        // if it was never set.
        if (TimeBuff.Buffer_N == 0)
        {
            AlbaTime_2_5 = 2.0f;
        }

        if (TimeBuff.Buffer_N == 1)
        {
            AlbaTime_2_5 = 1.0f;
        }

        // Start runs before the first Update, so this reads rand as it was left earlier in the
        // session, for example by the last day of a previous run.
        if (rand == 1)        // 대박날 때
        {
            this.GetComponent<AudioSource>().clip = get_money;
            this.GetComponent<AudioSource>().Play();
        }

        // Loaded here so that Update's month text and every job method's vacation test use the
        // saved month.
        TimeCont.OneMonth = PlayerPrefs.GetInt("OneMonth");

        Head.Hair_N = PlayerPrefs.GetInt("Hair_N");
    }

    void Awake()
    {
    }

    /// <summary>
    /// Runs every frame: it refreshes the money, day and month texts, mirrors final_money into
    /// EventCont, and recomputes rand from the bar values.
    /// </summary>
    void Update()
    {
        final_money_window.GetComponent<Text>().text = string.Format("{0:n0}", final_money);
        final_money_window2.GetComponent<Text>().text = string.Format("{0:n0}", final_money);

        // The day number shown is the raw counter, so it reads 2 after the first call and 7 when
        // the timed chain finishes.
        ptj_date_transform.GetComponent<Text>().text = string.Format("{0:n0}", ptj_date);
        ptj_date_month.GetComponent<Text>().text = string.Format("{0}", TimeCont.OneMonth);

        // Copied each frame, so EventCont sees pay added by a job method from the next frame on.
        EventCont.Plus_MONEY = final_money;

        // Only hp, mp, _int and happy are tested; st is ignored, here and in the lucky test of
        // every job method.
        if (BarCont.hp > 30f && BarCont.mp > 30f && BarCont._int > 30f && BarCont.happy > 30f)       // 대박날 때
        {
            rand = 1;
        }
        // The two tests run in this order, so the later one decides when both hold, and rand ends
        // at 0 when every tested bar is above 30. When neither holds, rand keeps whatever the last
        // job method or frame left.
        if (BarCont.hp > 15f && BarCont.mp > 15f && BarCont._int > 15f && BarCont.happy > 15f)                 // 중박일때
        {
            rand = 0;
        }
    }

    /// <summary>
    /// Opens the result screen. A job method calls it when the counter is already 8, nothing()
    /// calls it when the counter is 7, and btn_tele schedules it 3 s later.
    /// </summary>
    public void ResultScreen()
    {
        // Replaces whatever clip the shared AudioSource held, so the result music takes over from
        // a money sound.
        this.GetComponent<AudioSource>().clip = result_music;
        this.GetComponent<AudioSource>().Play();


        // Particles appear only when ButtonCont.Particle_int is 0; any other value skips the spawn
        // here and in every job method.
        if (ButtonCont.Particle_int == 0)
        {
            _EventParticle2 = GameObject.Instantiate(EventParticle2);
            _EventParticle2.transform.parent = ParticleParent2.transform;
            _EventParticle2.transform.localPosition = new Vector3(-2f, 700f, -600f);
            _EventParticle2.transform.localScale = new Vector3(1f, 1f, 1f);
        }

        // When a job method calls this directly at counter 8, it runs before that call draws its
        // stats. The texts and EventCont values therefore leave out that day, whose draw
        // FinalResult adds afterwards. btn_tele's 3 s delay lets FinalResult run first, so its
        // panel includes the day.
        plus_hp.GetComponent<Text>().text = string.Format("{0}", Changed_hp);
        plus_mp.GetComponent<Text>().text = string.Format("{0}", Changed_mp);
        // Only ST gets a forced plus sign because its draws are the only positive ones. A total of
        // 150 shows as +150, while a negative total such as -20 prints its own minus sign in the
        // other texts.
        plus_st.GetComponent<Text>().text = string.Format("+{0}", Changed_st);
        plus_int.GetComponent<Text>().text = string.Format("{0}", Changed_int);
        plus_happy.GetComponent<Text>().text = string.Format("{0}", Changed_happy);


        // These copies must be taken before Save, which zeroes Changed_*. Calling ResultScreen
        // again later just overwrites them with the current totals.
        EventCont.Plus_HP = Changed_hp;
        EventCont.Plus_MP = Changed_mp;
        EventCont.Plus_ST = Changed_st;
        EventCont.Plus_INT = Changed_int;
        EventCont.Plus_HAPPY = Changed_happy;
        result_panel.SetActive(true);
    }

    // 이게 마지막 결과에 나오는 것임!!(즉, 결과 값(알바 잘 하기)에 따라, 게임을 다시 만들어 주어야 함!!!)
    public void result_panel_btn()
    {
        // Each finished run uses up one week of the time buff, and the count is written to
        // PlayerPrefs at once.
        if (TimeBuff.Buffer_N == 1)
        {
            TimeBuff.Buff_weekCount--;
            PlayerPrefs.SetInt("Buff_weekCount", TimeBuff.Buff_weekCount);
        }

        // PartTime_N chooses which string array supplies the result. A value outside 2 to 11
        // matches no block and leaves AlbaResult_N at its previous static value, which Save then
        // stores anyway.
        if (S2_4.PartTime_N == 2)
            {
                // The upper bound of the int Range overload is exclusive. With four entries,
                // Range(0, 4) returns 0 to 3, which is always a valid index.
                int index = UnityEngine.Random.Range(0, Alba_N2_RandomString.Length);
                AlbaResult_N = Convert.ToInt32(Alba_N2_RandomString[index]);
            }

            if (S2_4.PartTime_N == 3)
            {
                int index = UnityEngine.Random.Range(0, Alba_N3_RandomString.Length);
                AlbaResult_N = Convert.ToInt32(Alba_N3_RandomString[index]);
            }

            if (S2_4.PartTime_N == 4)
            {
                int index = UnityEngine.Random.Range(0, Alba_N4_RandomString.Length);
                AlbaResult_N = Convert.ToInt32(Alba_N4_RandomString[index]);
            }

            if (S2_4.PartTime_N == 5)
            {
                int index = UnityEngine.Random.Range(0, Alba_N5_RandomString.Length);
                AlbaResult_N = Convert.ToInt32(Alba_N5_RandomString[index]);
            }

            if (S2_4.PartTime_N == 6)
            {
                int index = UnityEngine.Random.Range(0, Alba_N6_RandomString.Length);
                AlbaResult_N = Convert.ToInt32(Alba_N6_RandomString[index]);
            }

            if (S2_4.PartTime_N == 7)
            {
                int index = UnityEngine.Random.Range(0, Alba_N7_RandomString.Length);
                AlbaResult_N = Convert.ToInt32(Alba_N7_RandomString[index]);
            }

            if (S2_4.PartTime_N == 8)
            {
                int index = UnityEngine.Random.Range(0, Alba_N8_RandomString.Length);
                AlbaResult_N = Convert.ToInt32(Alba_N8_RandomString[index]);
            }

            if (S2_4.PartTime_N == 9)
            {
                int index = UnityEngine.Random.Range(0, Alba_N9_RandomString.Length);
                AlbaResult_N = Convert.ToInt32(Alba_N9_RandomString[index]);
            }

            if (S2_4.PartTime_N == 10)
            {
                int index = UnityEngine.Random.Range(0, Alba_N10_RandomString.Length);
                AlbaResult_N = Convert.ToInt32(Alba_N10_RandomString[index]);
            }

            if (S2_4.PartTime_N == 11)
            {
                int index = UnityEngine.Random.Range(0, Alba_N11_RandomString.Length);
                AlbaResult_N = Convert.ToInt32(Alba_N11_RandomString[index]);
            }

        // Clears the graduation-end and study-abroad flags before leaving. Both are written to
        // PlayerPrefs and flushed by the Save call below.
        GraduateCont.GraduEnd_OK = 0;
        PlayerPrefs.SetInt("GraduEnd_OK", GraduateCont.GraduEnd_OK);

        PlayerPrefs.SetInt("bool_Goabroad", 0);

        // scene_controll.money is turned into text and written under final_money. This covers
        // lucky days, whose branch in the job methods changes the money without writing it.
        scene_controll.money_Text = scene_controll.money.ToString();
        PlayerPrefs.SetString("final_money", scene_controll.money_Text);
        // Flushes everything set so far. The bar values and AlbaResult_N that Save writes next
        // come after this flush.
        PlayerPrefs.Save();

        // Uses the same value nothing() treats as the end of a run. Because the field is static,
        // the value is still there the next time this scene opens.
        ptj_date = 7;        

        // Save goes last because it also changes the scene; everything above must be stored before
        // that.
        Save();
    }

    /// <summary>
    /// Called once at the end of every job method, so the totals hold one draw per day. Six lucky
    /// event days drawing 25 ST each bring Changed_st to 150. Pay is not tracked here: final_money
    /// is added to directly in the job methods.
    /// </summary>
    public void FinalResult()
    {
        Changed_hp = Changed_hp + Alba_hp;
        Changed_mp = Changed_mp + Alba_mp;
        Changed_st = Changed_st + Alba_st;
        Changed_int = Changed_int + Alba_int;
        Changed_happy = Changed_happy + Alba_happy;
    }

    // 값을 저장시켜줌
    public void Save()
    {
        // Stores the bars after all the day's changes; the job methods never write them to
        // PlayerPrefs themselves.
        PlayerPrefs.SetFloat("hp", BarCont.hp);
        PlayerPrefs.SetFloat("mp", BarCont.mp);
        PlayerPrefs.SetFloat("st", BarCont.st);
        PlayerPrefs.SetFloat("int", BarCont._int);
        PlayerPrefs.SetFloat("happy", BarCont.happy);

        // Zeroing both sets here means the next run starts from empty totals. It is also why
        // ResultScreen must already have displayed and copied them.
        Changed_hp = 0;
        Changed_mp = 0;
        Changed_st = 0;
        Changed_int = 0;
        Changed_happy = 0;

        Alba_hp = 0;
        Alba_mp = 0;
        Alba_st = 0;
        Alba_int = 0;
        Alba_happy = 0;

        // Stores the value chosen in result_panel_btn, or the earlier static value when no
        // PartTime_N block matched.
        PlayerPrefs.SetInt("AlbaResult_N", AlbaResult_N);


        GoToHome();
    }

    /// <summary>
    /// Loads the scene named newone by name. The BackFromAlba flag of 2 is written after the load
    /// call, in that order.
    /// </summary>
    public void GoToHome()                           // 게임으로 돌아가는 버튼
    {
        Application.LoadLevel("newone");
        PlayerPrefs.SetInt("BackFromAlba", 2);
    }

    //이벤트 알바
    public void btn_event()
    {
        // OneMonth = (7,8,1,2) 달에만 방학 모드 (vacation_mode)가 활성화가 된다.
        if (TimeCont.OneMonth == 7 | TimeCont.OneMonth == 8 | TimeCont.OneMonth == 1 | TimeCont.OneMonth == 2)
        {
            // The four comparisons use non-short-circuit |, which gives the same result as || for
            // bools. Months 7, 8, 1 and 2 turn vacation mode on, and all other months turn it off.
            vacation_mode.SetActive(true);
        }
        else
        {
            vacation_mode.SetActive(false);
        }

        // This is the timed chain. If ptj_load already holds one of the event controllers,
        // nothing() runs after AlbaTime_2_5 and schedules btn_event again. Calls therefore repeat
        // every two delays until nothing() finds the counter at 7. A first call that only switches
        // the controller to event schedules nothing.
        if (ptj_load.runtimeAnimatorController == event_ani[0] | ptj_load.runtimeAnimatorController == event_ani[1])
        {
            Invoke("nothing", AlbaTime_2_5);
        }

        // Day step: at 8 the result screen opens and the counter stays put; otherwise it rises by
        // one. Every test below reads the value after this step.
        if (ptj_date == 8)
        {
            ResultScreen();
        }
        else
            ptj_date++;

        // Uses the bars as they were before this call's changes. When hp, mp, _int and happy are
        // all above 30, the day is always lucky; otherwise the else branch flips a coin.
        if (BarCont.hp > 30f && BarCont.mp > 30f && BarCont._int > 30f && BarCont.happy > 30f)       // 대박날 때
        {
            rand = 1;
            //대박날 때 소리 내기
            this.GetComponent<AudioSource>().clip = get_money;
            this.GetComponent<AudioSource>().Play();

            if (ButtonCont.Particle_int == 0)
            {
                _EventParticle = GameObject.Instantiate(EventParticle);
                _EventParticle.transform.parent = ParticleParent.transform;
                _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
            }
            // Index 1 marks the job as lucky. It is one of the two controllers the chain test
            // above looks for, so the chain continues either way.
            ptj_load.runtimeAnimatorController = event_ani[1];

            // The cost ranges pass the larger bound first; only the ST gain has its bounds in
            // ascending order. Range(20, 30) gives 20 to 29 because the int overload excludes its
            // upper bound.
            Alba_hp = UnityEngine.Random.Range(-2, -6);
            Alba_mp = UnityEngine.Random.Range(-2, -6);
            Alba_st = UnityEngine.Random.Range(20, 30);
            Alba_int = UnityEngine.Random.Range(-2, -6);
            Alba_happy = UnityEngine.Random.Range(-2, -6);

            // The draws hit the shared BarCont values at once. No clamping happens in this class,
            // so the bars can drop below zero after enough days.
            BarCont.hp = BarCont.hp + Alba_hp;
            BarCont.mp = BarCont.mp + Alba_mp;
            BarCont.st = BarCont.st + Alba_st;
            BarCont._int = BarCont._int + Alba_int;
            BarCont.happy = BarCont.happy + Alba_happy;

            // 달마다, 결과 창의 돈이 바뀜.
            if (ptj_date == 8)
            {
                // At counter 8 no pay is added; the self-assignments leave both values unchanged.
                final_money = final_money;
                scene_controll.money = scene_controll.money;
            }
            else if (vacation_mode.activeSelf)        // 방학 모드일때
            {
                // Vacation doubles the pay: 30000 + 30000 = 60000 is added both to the screen
                // total and to the player's money.
                final_money = final_money + 30000 + 30000;
                scene_controll.money = scene_controll.money + 30000 + 30000;
            }
            else                                                    // 방학 모드가 아니면!?
            {
                // Outside vacation months a lucky event day adds 30000. Six such days from counter
                // 1 add 180000.
                final_money = final_money + 30000;
                scene_controll.money = scene_controll.money + 30000;
            }

        }
        else
        {
            // Range(0, 2) returns 0 or 1 with equal chance, so below the thresholds half the days
            // turn out ordinary.
            rand = UnityEngine.Random.Range(0, 2);

            if (rand == 0)
            {
                // Index 0 is the ordinary-day controller. It still matches the chain test, so the
                // timed repetition carries on.
                ptj_load.runtimeAnimatorController = event_ani[0];

                // Writes the money before anything changes it, because an ordinary day pays
                // nothing. The same write is repeated after both branches.
                scene_controll.money_Text = scene_controll.money.ToString();
                PlayerPrefs.SetString("final_money", scene_controll.money_Text);
                PlayerPrefs.Save();

                // An ordinary day costs more than a lucky one, with wider bounds of -1 and -6
                // instead of -1 and -3, and pays nothing. Its ST gain is the same 20 to 29.
                Alba_hp = UnityEngine.Random.Range(-1, -6);
                Alba_mp = UnityEngine.Random.Range(-1, -6);
                Alba_st = UnityEngine.Random.Range(20, 30);
                Alba_int = UnityEngine.Random.Range(-1, -6);
                Alba_happy = UnityEngine.Random.Range(-1, -6);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;
            }
            // A coin-flip lucky day takes the same path as a threshold lucky day, with sound,
            // particle and controller 1, but with its own cost bounds. Pay follows the same
            // counter and vacation rules.
            if (rand == 1)
            {
                this.GetComponent<AudioSource>().clip = get_money;
                this.GetComponent<AudioSource>().Play();

                if (ButtonCont.Particle_int == 0)
                {
                    _EventParticle = GameObject.Instantiate(EventParticle);
                    _EventParticle.transform.parent = ParticleParent.transform;
                    _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                    _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
                }
                ptj_load.runtimeAnimatorController = event_ani[1];

                Alba_hp = UnityEngine.Random.Range(-1, -3);
                Alba_mp = UnityEngine.Random.Range(-1, -3);
                Alba_st = UnityEngine.Random.Range(20, 25);
                Alba_int = UnityEngine.Random.Range(-1, -3);
                Alba_happy = UnityEngine.Random.Range(-1, -3);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;

                // 달마다, 결과 창의 돈이 바뀜
                if (ptj_date == 8)
                {
                    final_money = final_money;
                    scene_controll.money = scene_controll.money;
                }
                else if (vacation_mode.activeSelf)
                {
                    final_money = final_money + 30000 + 30000;
                    scene_controll.money = scene_controll.money + 30000 + 30000;
                }
                else
                {
                    final_money = final_money + 30000;
                    scene_controll.money = scene_controll.money + 30000;
                }
            }
            // Only this else path writes the money text here. A threshold lucky day leaves the
            // stored text as it was until result_panel_btn writes it.
            scene_controll.money_Text = scene_controll.money.ToString();
            PlayerPrefs.SetString("final_money", scene_controll.money_Text);
               PlayerPrefs.Save();
        }

        // Runs after the bars change, whether the day was lucky or not.
        alba_barCont.AlbaClick();
        // Adds this day's draw to the totals. On a call that opened the result screen at counter
        // 8, that happens after the panel texts were written.
        FinalResult();
    }

    // 일반
    public void btn_movie()
    {
        // OneMonth = (7,8,1,2) 달에만 방학 모드 (vacation_mode)가 활성화가 된다.
        if (TimeCont.OneMonth == 7 | TimeCont.OneMonth == 8 | TimeCont.OneMonth == 1 | TimeCont.OneMonth == 2)
        {
            vacation_mode.SetActive(true);
        }
        else
        {
            vacation_mode.SetActive(false);
        }

        // Same timed chain as btn_event, keyed on the movie controllers. nothing() schedules
        // btn_movie while either movie controller is on ptj_load.
        if (ptj_load.runtimeAnimatorController == movie_ani[0] | ptj_load.runtimeAnimatorController == movie_ani[1])
        {
            Invoke("nothing", AlbaTime_2_5);
        }

        if (ptj_date == 8)
        {
            ResultScreen();
        }
        else
            ptj_date++;

        if (BarCont.hp > 30f && BarCont.mp > 30f && BarCont._int > 30f && BarCont.happy > 30f)       // 대박날 때
        {
            rand = 1;
            //대박날 때 소리 내기
            this.GetComponent<AudioSource>().clip = get_money;
            this.GetComponent<AudioSource>().Play();

            if (ButtonCont.Particle_int == 0)
            {
                _EventParticle = GameObject.Instantiate(EventParticle);
                _EventParticle.transform.parent = ParticleParent.transform;
                _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
            }
            ptj_load.runtimeAnimatorController = movie_ani[1];

            // A lucky movie day gives ST 30 to 34 from Range(30, 35), with costs drawn between -3
            // and -5.
            Alba_hp = UnityEngine.Random.Range(-3, -5);
            Alba_mp = UnityEngine.Random.Range(-3, -5);
            Alba_st = UnityEngine.Random.Range(30, 35);
            Alba_int = UnityEngine.Random.Range(-3, -5);
            Alba_happy = UnityEngine.Random.Range(-3, -5);

            BarCont.hp = BarCont.hp + Alba_hp;
            BarCont.mp = BarCont.mp + Alba_mp;
            BarCont.st = BarCont.st + Alba_st;
            BarCont._int = BarCont._int + Alba_int;
            BarCont.happy = BarCont.happy + Alba_happy;

            // 달마다, 결과 창의 돈이 바뀜.
            if (ptj_date == 8)
            {
                final_money = final_money;
                scene_controll.money = scene_controll.money;
            }
            else if (vacation_mode.activeSelf)        // 방학 모드일때
            {
                // Vacation pay for a movie day is 40000 + 40000 = 80000, added to both totals.
                final_money = final_money + 40000 + 40000;
                scene_controll.money = scene_controll.money + 40000 + 40000;
            }
            else                                                    // 방학 모드가 아니면!?
            {
                // Outside vacation months a lucky movie day adds 40000.
                final_money = final_money + 40000;
                scene_controll.money = scene_controll.money + 40000;
            }
        }
        else
        {
            // Below the 30 thresholds the coin decides between ordinary day 0 and lucky day 1.
            rand = UnityEngine.Random.Range(0, 2);

            if (rand == 0)
            {
                ptj_load.runtimeAnimatorController = movie_ani[0];

                scene_controll.money_Text = scene_controll.money.ToString();
                PlayerPrefs.SetString("final_money", scene_controll.money_Text);
                PlayerPrefs.Save();

                // An ordinary movie day widens the costs to -3 and -7 bounds and raises ST by 30
                // to 39, but pays nothing.
                Alba_hp = UnityEngine.Random.Range(-3, -7);
                Alba_mp = UnityEngine.Random.Range(-3, -7);
                Alba_st = UnityEngine.Random.Range(30, 40);
                Alba_int = UnityEngine.Random.Range(-3, -7);
                Alba_happy = UnityEngine.Random.Range(-3, -7);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;
            }
            if (rand == 1)
            {
                this.GetComponent<AudioSource>().clip = get_money;
                this.GetComponent<AudioSource>().Play();

                if (ButtonCont.Particle_int == 0)
                {
                    _EventParticle = GameObject.Instantiate(EventParticle);
                    _EventParticle.transform.parent = ParticleParent.transform;
                    _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                    _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
                }
                ptj_load.runtimeAnimatorController = movie_ani[1];

                // The coin-flip lucky day repeats the threshold lucky draws: ST 30 to 34 and costs
                // between -3 and -5.
                Alba_hp = UnityEngine.Random.Range(-3, -5);
                Alba_mp = UnityEngine.Random.Range(-3, -5);
                Alba_st = UnityEngine.Random.Range(30, 35);
                Alba_int = UnityEngine.Random.Range(-3, -5);
                Alba_happy = UnityEngine.Random.Range(-3, -5);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;

                // 달마다, 결과 창의 돈이 바뀜
                if (ptj_date == 8)
                {
                    final_money = final_money;
                    scene_controll.money = scene_controll.money;
                }
                else if (vacation_mode.activeSelf)
                {
                    final_money = final_money + 40000 + 40000;
                    scene_controll.money = scene_controll.money + 40000 + 40000;
                }
                else
                {
                    final_money = final_money + 40000;
                    scene_controll.money = scene_controll.money + 40000;
                }
            }

            // Writes the money for both coin outcomes; on an ordinary day the value is unchanged
            // from the write above.
            scene_controll.money_Text = scene_controll.money.ToString();
            PlayerPrefs.SetString("final_money", scene_controll.money_Text);
            PlayerPrefs.Save();
        }

        alba_barCont.AlbaClick();
        FinalResult();
    }
    // 일반
    public void btn_conventional()
    {
        // OneMonth = (7,8,1,2) 달에만 방학 모드 (vacation_mode)가 활성화가 된다.
        if (TimeCont.OneMonth == 7 | TimeCont.OneMonth == 8 | TimeCont.OneMonth == 1 | TimeCont.OneMonth == 2)
        {
            vacation_mode.SetActive(true);
        }
        else
        {
            vacation_mode.SetActive(false);
        }

        // Chain test for the convention job; nothing() schedules btn_conventional while either
        // convention controller is on ptj_load.
        if (ptj_load.runtimeAnimatorController == convention_ani[0] | ptj_load.runtimeAnimatorController == convention_ani[1])
        {
            Invoke("nothing", AlbaTime_2_5);
        }

        if (ptj_date == 8)
        {
            ResultScreen();
        }
        else
            ptj_date++;

        if (BarCont.hp > 30f && BarCont.mp > 30f && BarCont._int > 30f && BarCont.happy > 30f)       // 대박날 때
        {
            rand = 1;
            //대박날 때 소리 내기
            this.GetComponent<AudioSource>().clip = get_money;
            this.GetComponent<AudioSource>().Play();

            if (ButtonCont.Particle_int == 0)
            {
                _EventParticle = GameObject.Instantiate(EventParticle);
                _EventParticle.transform.parent = ParticleParent.transform;
                _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
            }
            ptj_load.runtimeAnimatorController = convention_ani[1];

            Alba_hp = UnityEngine.Random.Range(-4, -7);
            Alba_mp = UnityEngine.Random.Range(-4, -7);
            // A lucky convention day gives ST 40 to 44, with costs bounded by -4 and -7.
            Alba_st = UnityEngine.Random.Range(40, 45);
            Alba_int = UnityEngine.Random.Range(-4, -7);
            Alba_happy = UnityEngine.Random.Range(-4, -7);

            BarCont.hp = BarCont.hp + Alba_hp;
            BarCont.mp = BarCont.mp + Alba_mp;
            BarCont.st = BarCont.st + Alba_st;
            BarCont._int = BarCont._int + Alba_int;
            BarCont.happy = BarCont.happy + Alba_happy;

            // 달마다, 결과 창의 돈이 바뀜.
            if (ptj_date == 8)
            {
                final_money = final_money;
                scene_controll.money = scene_controll.money;
            }
            else if (vacation_mode.activeSelf)        // 방학 모드일때
            {
                // Vacation pay for a convention day is 50000 + 50000 = 100000.
                final_money = final_money + 50000 + 50000;
                scene_controll.money = scene_controll.money + 50000 + 50000;
            }
            else                                                    // 방학 모드가 아니면!?
            {
                // A lucky convention day outside vacation months adds 50000.
                final_money = final_money + 50000;
                scene_controll.money = scene_controll.money + 50000;
            }
        }
        else
        {
            rand = UnityEngine.Random.Range(0, 2);

            if (rand == 0)
            {
                ptj_load.runtimeAnimatorController = convention_ani[0];

                scene_controll.money_Text = scene_controll.money.ToString();
                PlayerPrefs.SetString("final_money", scene_controll.money_Text);
                PlayerPrefs.Save();

                Alba_hp = UnityEngine.Random.Range(-4, -9);
                Alba_mp = UnityEngine.Random.Range(-4, -9);
                // An ordinary convention day gives ST 40 to 49, with costs bounded by -4 and -9,
                // and no pay.
                Alba_st = UnityEngine.Random.Range(40, 50);
                Alba_int = UnityEngine.Random.Range(-4, -9);
                Alba_happy = UnityEngine.Random.Range(-4, -9);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;
            }
            if (rand == 1)
            {
                this.GetComponent<AudioSource>().clip = get_money;
                this.GetComponent<AudioSource>().Play();

                if (ButtonCont.Particle_int == 0)
                {
                    _EventParticle = GameObject.Instantiate(EventParticle);
                    _EventParticle.transform.parent = ParticleParent.transform;
                    _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                    _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
                }
                ptj_load.runtimeAnimatorController = convention_ani[1];

                // The coin-flip lucky day repeats the threshold lucky draws for this job.
                Alba_hp = UnityEngine.Random.Range(-4, -7);
                Alba_mp = UnityEngine.Random.Range(-4, -7);
                Alba_st = UnityEngine.Random.Range(40, 45);
                Alba_int = UnityEngine.Random.Range(-4, -7);
                Alba_happy = UnityEngine.Random.Range(-4, -7);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;

                // 달마다, 결과 창의 돈이 바뀜
                if (ptj_date == 8)
                {
                    final_money = final_money;
                    scene_controll.money = scene_controll.money;
                }
                else if (vacation_mode.activeSelf)
                {
                    final_money = final_money + 50000 + 50000;
                    scene_controll.money = scene_controll.money + 50000 + 50000;
                }
                else
                {
                    final_money = final_money + 50000;
                    scene_controll.money = scene_controll.money + 50000;
                }
            }

            scene_controll.money_Text = scene_controll.money.ToString();
            PlayerPrefs.SetString("final_money", scene_controll.money_Text);
            PlayerPrefs.Save();
        }

        alba_barCont.AlbaClick();
        FinalResult();
    }
    // 일반
    public void btn_cosmatic()
    {
        // OneMonth = (7,8,1,2) 달에만 방학 모드 (vacation_mode)가 활성화가 된다.
        if (TimeCont.OneMonth == 7 | TimeCont.OneMonth == 8 | TimeCont.OneMonth == 1 | TimeCont.OneMonth == 2)
        {
            vacation_mode.SetActive(true);
        }
        else
        {
            vacation_mode.SetActive(false);
        }

        // Chain test for the cosmetics job, keyed on cosmatic_ani; nothing() schedules
        // btn_cosmatic.
        if (ptj_load.runtimeAnimatorController == cosmatic_ani[0] | ptj_load.runtimeAnimatorController == cosmatic_ani[1])
        {
            Invoke("nothing", AlbaTime_2_5);
        }

        if (ptj_date == 8)
        {
            ResultScreen();
        }
        else
            ptj_date++;

        if (BarCont.hp > 30f && BarCont.mp > 30f && BarCont._int > 30f && BarCont.happy > 30f)       // 대박날 때
        {
            rand = 1;
            //대박날 때 소리 내기
            this.GetComponent<AudioSource>().clip = get_money;
            this.GetComponent<AudioSource>().Play();

            if (ButtonCont.Particle_int == 0)
            {
                _EventParticle = GameObject.Instantiate(EventParticle);
                _EventParticle.transform.parent = ParticleParent.transform;
                _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
            }
            ptj_load.runtimeAnimatorController = cosmatic_ani[1];

            Alba_hp = UnityEngine.Random.Range(-5, -8);
            Alba_mp = UnityEngine.Random.Range(-5, -8);
            // A lucky cosmetics day gives ST 50 to 54, with costs bounded by -5 and -8.
            Alba_st = UnityEngine.Random.Range(50, 55);
            Alba_int = UnityEngine.Random.Range(-5, -8);
            Alba_happy = UnityEngine.Random.Range(-5, -8);

            BarCont.hp = BarCont.hp + Alba_hp;
            BarCont.mp = BarCont.mp + Alba_mp;
            BarCont.st = BarCont.st + Alba_st;
            BarCont._int = BarCont._int + Alba_int;
            BarCont.happy = BarCont.happy + Alba_happy;

            // 달마다, 결과 창의 돈이 바뀜.
            if (ptj_date == 8)
            {
                final_money = final_money;
                scene_controll.money = scene_controll.money;
            }
            else if (vacation_mode.activeSelf)        // 방학 모드일때
            {
                // Vacation pay for a cosmetics day is 55000 + 55000 = 110000.
                final_money = final_money + 55000 + 55000;
                scene_controll.money = scene_controll.money + 55000 + 55000;
            }
            else                                                    // 방학 모드가 아니면!?
            {
                // Outside vacation months a lucky cosmetics day adds 55000; six of them add
                // 330000.
                final_money = final_money + 55000;
                scene_controll.money = scene_controll.money + 55000;
            }
        }
        else
        {
            rand = UnityEngine.Random.Range(0, 2);

            if (rand == 0)
            {
                ptj_load.runtimeAnimatorController = cosmatic_ani[0];

                scene_controll.money_Text = scene_controll.money.ToString();
                PlayerPrefs.SetString("final_money", scene_controll.money_Text);
                PlayerPrefs.Save();

                Alba_hp = UnityEngine.Random.Range(-5, -10);
                Alba_mp = UnityEngine.Random.Range(-5, -10);
                // An ordinary cosmetics day gives ST 50 to 59, with costs bounded by -5 and -10,
                // and no pay.
                Alba_st = UnityEngine.Random.Range(50, 60);
                Alba_int = UnityEngine.Random.Range(-5, -10);
                Alba_happy = UnityEngine.Random.Range(-5, -10);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;
            }
            if (rand == 1)
            {
                this.GetComponent<AudioSource>().clip = get_money;
                this.GetComponent<AudioSource>().Play();

                if (ButtonCont.Particle_int == 0)
                {
                    _EventParticle = GameObject.Instantiate(EventParticle);
                    _EventParticle.transform.parent = ParticleParent.transform;
                    _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                    _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
                }
                ptj_load.runtimeAnimatorController = cosmatic_ani[1];

                Alba_hp = UnityEngine.Random.Range(-5, -8);
                Alba_mp = UnityEngine.Random.Range(-5, -8);
                Alba_st = UnityEngine.Random.Range(50, 55);
                Alba_int = UnityEngine.Random.Range(-5, -8);
                Alba_happy = UnityEngine.Random.Range(-5, -8);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;

                // 달마다, 결과 창의 돈이 바뀜
                if (ptj_date == 8)
                {
                    final_money = final_money;
                    scene_controll.money = scene_controll.money;
                }
                else if (vacation_mode.activeSelf)
                {
                    final_money = final_money + 55000 + 55000;
                    scene_controll.money = scene_controll.money + 55000 + 55000;
                }
                else
                {
                    final_money = final_money + 55000;
                    scene_controll.money = scene_controll.money + 55000;
                }
            }

            scene_controll.money_Text = scene_controll.money.ToString();
            PlayerPrefs.SetString("final_money", scene_controll.money_Text);
            PlayerPrefs.Save();
        }

        alba_barCont.AlbaClick();
        FinalResult();
    }

    // 일반
    public void btn_cafe()
    {
        // OneMonth = (7,8,1,2) 달에만 방학 모드 (vacation_mode)가 활성화가 된다.
        if (TimeCont.OneMonth == 7 | TimeCont.OneMonth == 8 | TimeCont.OneMonth == 1 | TimeCont.OneMonth == 2)
        {
            vacation_mode.SetActive(true);
        }
        else
        {
            vacation_mode.SetActive(false);
        }

        // Chain test for the cafe job; nothing() schedules btn_cafe while a cafe controller is on
        // ptj_load.
        if (ptj_load.runtimeAnimatorController == cafe_ani[0] | ptj_load.runtimeAnimatorController == cafe_ani[1])
        {
            Invoke("nothing", AlbaTime_2_5);
        }

        if (ptj_date == 8)
        {
            ResultScreen();
        }
        else
            ptj_date++;

        if (BarCont.hp > 30f && BarCont.mp > 30f && BarCont._int > 30f && BarCont.happy > 30f)       // 대박날 때
        {
            rand = 1;
            //대박날 때 소리 내기
            this.GetComponent<AudioSource>().clip = get_money;
            this.GetComponent<AudioSource>().Play();


            // Here the controller is set before the particle spawn. The two steps do not depend on
            // each other, so the order does not affect the result.
            ptj_load.runtimeAnimatorController = cafe_ani[1];

            if (ButtonCont.Particle_int == 0)
            {
                _EventParticle = GameObject.Instantiate(EventParticle);
                _EventParticle.transform.parent = ParticleParent.transform;
                _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
            }

            Alba_hp = UnityEngine.Random.Range(-6, -10);
            Alba_mp = UnityEngine.Random.Range(-6, -10);
            // A lucky cafe day gives ST 55 to 59, with costs bounded by -6 and -10.
            Alba_st = UnityEngine.Random.Range(55, 60);
            Alba_int = UnityEngine.Random.Range(-6, -10);
            Alba_happy = UnityEngine.Random.Range(-6, -10);

            BarCont.hp = BarCont.hp + Alba_hp;
            BarCont.mp = BarCont.mp + Alba_mp;
            BarCont.st = BarCont.st + Alba_st;
            BarCont._int = BarCont._int + Alba_int;
            BarCont.happy = BarCont.happy + Alba_happy;

            // 달마다, 결과 창의 돈이 바뀜.
            if (ptj_date == 8)
            {
                final_money = final_money;
                scene_controll.money = scene_controll.money;
            }
            else if (vacation_mode.activeSelf)        // 방학 모드일때
            {
                // Vacation pay for a cafe day is 60000 + 60000 = 120000.
                final_money = final_money + 60000 + 60000;
                scene_controll.money = scene_controll.money + 60000 + 60000;
            }
            else                                                    // 방학 모드가 아니면!?
            {
                // A lucky cafe day outside vacation months adds 60000.
                final_money = final_money + 60000;
                scene_controll.money = scene_controll.money + 60000;
            }
        }
        else
        {
            rand = UnityEngine.Random.Range(0, 2);

            if (rand == 0)
            {
                ptj_load.runtimeAnimatorController = cafe_ani[0];

                scene_controll.money_Text = scene_controll.money.ToString();
                PlayerPrefs.SetString("final_money", scene_controll.money_Text);
                PlayerPrefs.Save();

                Alba_hp = UnityEngine.Random.Range(-6, -14);
                Alba_mp = UnityEngine.Random.Range(-6, -14);
                // An ordinary cafe day has the same 55 to 59 ST range as a lucky one, but heavier
                // cost bounds of -6 and -14, and no pay.
                Alba_st = UnityEngine.Random.Range(55, 60);
                Alba_int = UnityEngine.Random.Range(-6, -14);
                Alba_happy = UnityEngine.Random.Range(-6, -14);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;
            }
            if (rand == 1)
            {
                // The coin-flip lucky day sets controller 1 before the sound; this order has no
                // effect on the outcome.
                ptj_load.runtimeAnimatorController = cafe_ani[1];

                this.GetComponent<AudioSource>().clip = get_money;
                this.GetComponent<AudioSource>().Play();

                if (ButtonCont.Particle_int == 0)
                {
                    _EventParticle = GameObject.Instantiate(EventParticle);
                    _EventParticle.transform.parent = ParticleParent.transform;
                    _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                    _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
                }
                Alba_hp = UnityEngine.Random.Range(-6, -10);
                Alba_mp = UnityEngine.Random.Range(-6, -10);
                Alba_st = UnityEngine.Random.Range(55, 60);
                Alba_int = UnityEngine.Random.Range(-6, -10);
                Alba_happy = UnityEngine.Random.Range(-6, -10);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;

                // 달마다, 결과 창의 돈이 바뀜
                if (ptj_date == 8)
                {
                    final_money = final_money;
                    scene_controll.money = scene_controll.money;
                }
                else if (vacation_mode.activeSelf)
                {
                    final_money = final_money + 60000 + 60000;
                    scene_controll.money = scene_controll.money + 60000 + 60000;
                }
                else
                {
                    final_money = final_money + 60000;
                    scene_controll.money = scene_controll.money + 60000;
                }
            }

            scene_controll.money_Text = scene_controll.money.ToString();
            PlayerPrefs.SetString("final_money", scene_controll.money_Text);
            PlayerPrefs.Save();
        }

        alba_barCont.AlbaClick();
        FinalResult();
    }
    public void btn_restaurant()
    {
        // OneMonth = (7,8,1,2) 달에만 방학 모드 (vacation_mode)가 활성화가 된다.
        if (TimeCont.OneMonth == 7 | TimeCont.OneMonth == 8 | TimeCont.OneMonth == 1 | TimeCont.OneMonth == 2)
        {
            vacation_mode.SetActive(true);
        }
        else
        {
            vacation_mode.SetActive(false);
        }

        // Chain test for the restaurant job, keyed on rest_ani; nothing() schedules
        // btn_restaurant.
        if (ptj_load.runtimeAnimatorController == rest_ani[0] | ptj_load.runtimeAnimatorController == rest_ani[1])
        {
            Invoke("nothing", AlbaTime_2_5);
        }

        if (ptj_date == 8)
        {
            ResultScreen();
        }
        else
            ptj_date++;
        if (BarCont.hp > 30f && BarCont.mp > 30f && BarCont._int > 30f && BarCont.happy > 30f)       // 대박날 때
        {
            rand = 1;
            //대박날 때 소리 내기
            this.GetComponent<AudioSource>().clip = get_money;
            this.GetComponent<AudioSource>().Play();


            ptj_load.runtimeAnimatorController = rest_ani[1];

            if (ButtonCont.Particle_int == 0)
            {
                _EventParticle = GameObject.Instantiate(EventParticle);
                _EventParticle.transform.parent = ParticleParent.transform;
                _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
            }

            Alba_hp = UnityEngine.Random.Range(-8, -10);
            Alba_mp = UnityEngine.Random.Range(-8, -10);
            // A lucky restaurant day gives ST 60 to 62 from Range(60, 63), with costs bounded by
            // -8 and -10.
            Alba_st = UnityEngine.Random.Range(60, 63);
            Alba_int = UnityEngine.Random.Range(-8, -10);
            Alba_happy = UnityEngine.Random.Range(-8, -10);

            BarCont.hp = BarCont.hp + Alba_hp;
            BarCont.mp = BarCont.mp + Alba_mp;
            BarCont.st = BarCont.st + Alba_st;
            BarCont._int = BarCont._int + Alba_int;
            BarCont.happy = BarCont.happy + Alba_happy;

            // 달마다, 결과 창의 돈이 바뀜.
            if (ptj_date == 8)
            {
                final_money = final_money;
                scene_controll.money = scene_controll.money;
            }
            else if (vacation_mode.activeSelf)        // 방학 모드일때
            {
                // Vacation pay for a restaurant day is 65000 + 65000 = 130000.
                final_money = final_money + 65000 + 65000;
                scene_controll.money = scene_controll.money + 65000 + 65000;
            }
            else                                                    // 방학 모드가 아니면!?
            {
                // Outside vacation months a lucky restaurant day adds 65000.
                final_money = final_money + 65000;
                scene_controll.money = scene_controll.money + 65000;
            }
        }
        else
        {
            rand = UnityEngine.Random.Range(0, 2);

            if (rand == 0)
            {
                ptj_load.runtimeAnimatorController = rest_ani[0];

                scene_controll.money_Text = scene_controll.money.ToString();
                PlayerPrefs.SetString("final_money", scene_controll.money_Text);
                PlayerPrefs.Save();

                Alba_hp = UnityEngine.Random.Range(-8, -17);
                Alba_mp = UnityEngine.Random.Range(-8, -17);
                // An ordinary restaurant day gives ST 60 to 64, with costs bounded by -8 and -17,
                // and no pay.
                Alba_st = UnityEngine.Random.Range(60, 65);
                Alba_int = UnityEngine.Random.Range(-8, -17);
                Alba_happy = UnityEngine.Random.Range(-8, -17);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;
            }
            if (rand == 1)
            {
                ptj_load.runtimeAnimatorController = rest_ani[1];

                this.GetComponent<AudioSource>().clip = get_money;
                this.GetComponent<AudioSource>().Play();

                if (ButtonCont.Particle_int == 0)
                {
                    _EventParticle = GameObject.Instantiate(EventParticle);
                    _EventParticle.transform.parent = ParticleParent.transform;
                    _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                    _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
                }

                Alba_hp = UnityEngine.Random.Range(-8, -10);
                Alba_mp = UnityEngine.Random.Range(-8, -10);
                Alba_st = UnityEngine.Random.Range(60, 63);
                Alba_int = UnityEngine.Random.Range(-8, -10);
                Alba_happy = UnityEngine.Random.Range(-8, -10);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;

                // 달마다, 결과 창의 돈이 바뀜
                if (ptj_date == 8)
                {
                    final_money = final_money;
                    scene_controll.money = scene_controll.money;
                }
                else if (vacation_mode.activeSelf)
                {
                    final_money = final_money + 65000 + 65000;
                    scene_controll.money = scene_controll.money + 65000 + 65000;
                }
                else
                {
                    final_money = final_money + 65000;
                    scene_controll.money = scene_controll.money + 65000;
                }
            }

            scene_controll.money_Text = scene_controll.money.ToString();
            PlayerPrefs.SetString("final_money", scene_controll.money_Text);
            PlayerPrefs.Save();
        }

        alba_barCont.AlbaClick();
        FinalResult();
    }
    // 일반
    public void btn_takbea()
    {

        // OneMonth = (7,8,1,2) 달에만 방학 모드 (vacation_mode)가 활성화가 된다.
        if (TimeCont.OneMonth == 7 | TimeCont.OneMonth == 8 | TimeCont.OneMonth == 1 | TimeCont.OneMonth == 2)
        {
            vacation_mode.SetActive(true);
        }
        else
        {
            vacation_mode.SetActive(false);
        }

        // Chain test for the delivery job, keyed on takbea_ani; nothing() schedules btn_takbea.
        if (ptj_load.runtimeAnimatorController == takbea_ani[0] | ptj_load.runtimeAnimatorController == takbea_ani[1])
        {
            Invoke("nothing", AlbaTime_2_5);
        }

        if (ptj_date == 8)
        {
            ResultScreen();
        }
        else
            ptj_date++;

        if (BarCont.hp > 30f && BarCont.mp > 30f && BarCont._int > 30f && BarCont.happy > 30f)       // 대박날 때
        {
            rand = 1;
            //대박날 때 소리 내기
            this.GetComponent<AudioSource>().clip = get_money;
            this.GetComponent<AudioSource>().Play();

            if (ButtonCont.Particle_int == 0)
            {
                _EventParticle = GameObject.Instantiate(EventParticle);
                _EventParticle.transform.parent = ParticleParent.transform;
                _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
            }
            ptj_load.runtimeAnimatorController = takbea_ani[1];

            Alba_hp = UnityEngine.Random.Range(-13, -15);
            Alba_mp = UnityEngine.Random.Range(-13, -15);
            // A lucky day on this job gives ST 65 to 67, with costs bounded by -13 and -15.
            Alba_st = UnityEngine.Random.Range(65, 68);
            Alba_int = UnityEngine.Random.Range(-13, -15);
            Alba_happy = UnityEngine.Random.Range(-13, -15);

            BarCont.hp = BarCont.hp + Alba_hp;
            BarCont.mp = BarCont.mp + Alba_mp;
            BarCont.st = BarCont.st + Alba_st;
            BarCont._int = BarCont._int + Alba_int;
            BarCont.happy = BarCont.happy + Alba_happy;

            // 달마다, 결과 창의 돈이 바뀜.
            if (ptj_date == 8)
            {
                final_money = final_money;
                scene_controll.money = scene_controll.money;
            }
            else if (vacation_mode.activeSelf)        // 방학 모드일때
            {
                // Vacation pay on this job is 70000 + 70000 = 140000.
                final_money = final_money + 70000 + 70000;
                scene_controll.money = scene_controll.money + 70000 + 70000;
            }
            else                                                    // 방학 모드가 아니면!?
            {
                // Outside vacation months a lucky day on this job adds 70000.
                final_money = final_money + 70000;
                scene_controll.money = scene_controll.money + 70000;
            }
        }
        else
        {
            rand = UnityEngine.Random.Range(0, 2);

            if (rand == 0)
            {
                ptj_load.runtimeAnimatorController = takbea_ani[0];

                scene_controll.money_Text = scene_controll.money.ToString();
                PlayerPrefs.SetString("final_money", scene_controll.money_Text);
                PlayerPrefs.Save();

                Alba_hp = UnityEngine.Random.Range(-13, -19);
                Alba_mp = UnityEngine.Random.Range(-13, -19);
                // An ordinary day here gives ST 65 to 69, with costs bounded by -13 and -19, and
                // no pay.
                Alba_st = UnityEngine.Random.Range(65, 70);
                Alba_int = UnityEngine.Random.Range(-13, -19);
                Alba_happy = UnityEngine.Random.Range(-13, -19);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;
            }
            if (rand == 1)
            {
                this.GetComponent<AudioSource>().clip = get_money;
                this.GetComponent<AudioSource>().Play();

                if (ButtonCont.Particle_int == 0)
                {
                    _EventParticle = GameObject.Instantiate(EventParticle);
                    _EventParticle.transform.parent = ParticleParent.transform;
                    _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                    _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
                }
                ptj_load.runtimeAnimatorController = takbea_ani[1];

                Alba_hp = UnityEngine.Random.Range(-13, -15);
                Alba_mp = UnityEngine.Random.Range(-13, -15);
                Alba_st = UnityEngine.Random.Range(65, 68);
                Alba_int = UnityEngine.Random.Range(-13, -15);
                Alba_happy = UnityEngine.Random.Range(-13, -15);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;

                // 달마다, 결과 창의 돈이 바뀜
                if (ptj_date == 8)
                {
                    final_money = final_money;
                    scene_controll.money = scene_controll.money;
                }
                else if (vacation_mode.activeSelf)
                {
                    final_money = final_money + 70000 + 70000;
                    scene_controll.money = scene_controll.money + 70000 + 70000;
                }
                else
                {
                    final_money = final_money + 70000;
                    scene_controll.money = scene_controll.money + 70000;
                }
            }

            scene_controll.money_Text = scene_controll.money.ToString();
            PlayerPrefs.SetString("final_money", scene_controll.money_Text);
            PlayerPrefs.Save();
        }

        alba_barCont.AlbaClick();
        FinalResult();
    }
    // 일반
    public void btn_tele()
    {
        // OneMonth = (7,8,1,2) 달에만 방학 모드 (vacation_mode)가 활성화가 된다.
        if (TimeCont.OneMonth == 7 | TimeCont.OneMonth == 8 | TimeCont.OneMonth == 1 | TimeCont.OneMonth == 2)
        {
            vacation_mode.SetActive(true);
        }
        else
        {
            vacation_mode.SetActive(false);
        }

        // Chain test for the tele job; nothing() schedules btn_tele while a tele controller is on
        // ptj_load.
        if (ptj_load.runtimeAnimatorController == tele_ani[0] | ptj_load.runtimeAnimatorController == tele_ani[1])
        {
            Invoke("nothing", AlbaTime_2_5);
        }

        if (ptj_date == 8)
        {
            // Unlike the other jobs, this one opens the result screen 3 s later instead of at
            // once. By then this call's FinalResult has run, so the panel includes the day.
            Invoke("ResultScreen", 3f);
        }
        else
            ptj_date++;

        if (BarCont.hp > 30f && BarCont.mp > 30f && BarCont._int > 30f && BarCont.happy > 30f)       // 대박날 때
        {
            rand = 1;
            //대박날 때 소리 내기
            this.GetComponent<AudioSource>().clip = get_money;
            this.GetComponent<AudioSource>().Play();

            if (ButtonCont.Particle_int == 0)
            {
                _EventParticle = GameObject.Instantiate(EventParticle);
                _EventParticle.transform.parent = ParticleParent.transform;
                _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
            }
            ptj_load.runtimeAnimatorController = tele_ani[1];

            Alba_hp = UnityEngine.Random.Range(-15, -16);
            Alba_mp = UnityEngine.Random.Range(-15, -16);
            // A lucky tele day gives ST 70 to 72, with costs bounded by -15 and -16.
            Alba_st = UnityEngine.Random.Range(70, 73);
            Alba_int = UnityEngine.Random.Range(-15, -16);
            Alba_happy = UnityEngine.Random.Range(-15, -16);

            BarCont.hp = BarCont.hp + Alba_hp;
            BarCont.mp = BarCont.mp + Alba_mp;
            BarCont.st = BarCont.st + Alba_st;
            BarCont._int = BarCont._int + Alba_int;
            BarCont.happy = BarCont.happy + Alba_happy;

            // 달마다, 결과 창의 돈이 바뀜.
            if (ptj_date == 8)
            {
                final_money = final_money;
                scene_controll.money = scene_controll.money;
            }
            else if (vacation_mode.activeSelf)        // 방학 모드일때
            {
                // Vacation pay for a tele day is 80000 + 80000 = 160000.
                final_money = final_money + 80000 + 80000;
                scene_controll.money = scene_controll.money + 80000 + 80000;
            }
            else                                                    // 방학 모드가 아니면!?
            {
                // Outside vacation months a lucky tele day adds 80000.
                final_money = final_money + 80000;
                scene_controll.money = scene_controll.money + 80000;
            }
        }
        else
        {
            rand = UnityEngine.Random.Range(0, 2);

            if (rand == 0)
            {
                ptj_load.runtimeAnimatorController = tele_ani[0];

                scene_controll.money_Text = scene_controll.money.ToString();
                PlayerPrefs.SetString("final_money", scene_controll.money_Text);
                PlayerPrefs.Save();

                Alba_hp = UnityEngine.Random.Range(-15, -20);
                Alba_mp = UnityEngine.Random.Range(-15, -20);
                // An ordinary tele day gives ST 70 to 74, with costs bounded by -15 and -20, and
                // no pay.
                Alba_st = UnityEngine.Random.Range(70, 75);
                Alba_int = UnityEngine.Random.Range(-15, -20);
                Alba_happy = UnityEngine.Random.Range(-15, -20);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;
            }
            if (rand == 1)
            {
                this.GetComponent<AudioSource>().clip = get_money;
                this.GetComponent<AudioSource>().Play();

                if (ButtonCont.Particle_int == 0)
                {
                    _EventParticle = GameObject.Instantiate(EventParticle);
                    _EventParticle.transform.parent = ParticleParent.transform;
                    _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                    _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
                }
                ptj_load.runtimeAnimatorController = tele_ani[1];

                Alba_hp = UnityEngine.Random.Range(-15, -16);
                Alba_mp = UnityEngine.Random.Range(-15, -16);
                Alba_st = UnityEngine.Random.Range(70, 73);
                Alba_int = UnityEngine.Random.Range(-15, -16);
                Alba_happy = UnityEngine.Random.Range(-15, -16);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;

                // 달마다, 결과 창의 돈이 바뀜
                if (ptj_date == 8)
                {
                    final_money = final_money;
                    scene_controll.money = scene_controll.money;
                }
                else if (vacation_mode.activeSelf)
                {
                    final_money = final_money + 80000 + 80000;
                    scene_controll.money = scene_controll.money + 80000 + 80000;
                }
                else
                {
                    final_money = final_money + 80000;
                    scene_controll.money = scene_controll.money + 80000;
                }
            }

            scene_controll.money_Text = scene_controll.money.ToString();
            PlayerPrefs.SetString("final_money", scene_controll.money_Text);
            PlayerPrefs.Save();
        }

        alba_barCont.AlbaClick();
        FinalResult();
    }
    // 일반
    public void btn_plants()
    {
        // OneMonth = (7,8,1,2) 달에만 방학 모드 (vacation_mode)가 활성화가 된다.
        if (TimeCont.OneMonth == 7 | TimeCont.OneMonth == 8 | TimeCont.OneMonth == 1 | TimeCont.OneMonth == 2)
        {
            vacation_mode.SetActive(true);
        }
        else
        {
            vacation_mode.SetActive(false);
        }

        // Chain test for the plants job; nothing() schedules btn_plants while a plants controller
        // is on ptj_load.
        if (ptj_load.runtimeAnimatorController == plants_ani[0] | ptj_load.runtimeAnimatorController == plants_ani[1])
        {
            Invoke("nothing", AlbaTime_2_5);
        }

        if (ptj_date == 8)
        {
            ResultScreen();
        }
        else
            ptj_date++;

        if (BarCont.hp > 30f && BarCont.mp > 30f && BarCont._int > 30f && BarCont.happy > 30f)       // 대박날 때
        {
            rand = 1;
            //대박날 때 소리 내기
            this.GetComponent<AudioSource>().clip = get_money;
            this.GetComponent<AudioSource>().Play();

            if (ButtonCont.Particle_int == 0)
            {
                _EventParticle = GameObject.Instantiate(EventParticle);
                _EventParticle.transform.parent = ParticleParent.transform;
                _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
            }
            ptj_load.runtimeAnimatorController = plants_ani[1];

            Alba_hp = UnityEngine.Random.Range(-16, -20);
            Alba_mp = UnityEngine.Random.Range(-16, -20);
            // A lucky plants day gives ST 75 to 77, with costs bounded by -16 and -20.
            Alba_st = UnityEngine.Random.Range(75, 78);
            Alba_int = UnityEngine.Random.Range(-16, -20);
            Alba_happy = UnityEngine.Random.Range(-16, -20);

            BarCont.hp = BarCont.hp + Alba_hp;
            BarCont.mp = BarCont.mp + Alba_mp;
            BarCont.st = BarCont.st + Alba_st;
            BarCont._int = BarCont._int + Alba_int;
            BarCont.happy = BarCont.happy + Alba_happy;

            // 달마다, 결과 창의 돈이 바뀜.
            if (ptj_date == 8)
            {
                final_money = final_money;
                scene_controll.money = scene_controll.money;
            }
            else if (vacation_mode.activeSelf)        // 방학 모드일때
            {
                // Vacation pay for a plants day is 90000 + 90000 = 180000.
                final_money = final_money + 90000 + 90000;
                scene_controll.money = scene_controll.money + 90000 + 90000;
            }
            else                                                    // 방학 모드가 아니면!?
            {
                // Outside vacation months a lucky plants day adds 90000.
                final_money = final_money + 90000;
                scene_controll.money = scene_controll.money + 90000;
            }
        }
        else
        {
            rand = UnityEngine.Random.Range(0, 2);

            if (rand == 0)
            {
                ptj_load.runtimeAnimatorController = plants_ani[0];

                scene_controll.money_Text = scene_controll.money.ToString();
                PlayerPrefs.SetString("final_money", scene_controll.money_Text);
                PlayerPrefs.Save();

                Alba_hp = UnityEngine.Random.Range(-16, -25);
                Alba_mp = UnityEngine.Random.Range(-16, -25);
                // An ordinary plants day gives ST 75 to 79, with costs bounded by -16 and -25, and
                // no pay.
                Alba_st = UnityEngine.Random.Range(75, 80);
                Alba_int = UnityEngine.Random.Range(-16, -25);
                Alba_happy = UnityEngine.Random.Range(-16, -25);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;
            }
            if (rand == 1)
            {
                this.GetComponent<AudioSource>().clip = get_money;
                this.GetComponent<AudioSource>().Play();

                if (ButtonCont.Particle_int == 0)
                {
                    _EventParticle = GameObject.Instantiate(EventParticle);
                    _EventParticle.transform.parent = ParticleParent.transform;
                    _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                    _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
                }
                ptj_load.runtimeAnimatorController = plants_ani[1];

                Alba_hp = UnityEngine.Random.Range(-16, -20);
                Alba_mp = UnityEngine.Random.Range(-16, -20);
                Alba_st = UnityEngine.Random.Range(75, 78);
                Alba_int = UnityEngine.Random.Range(-16, -20);
                Alba_happy = UnityEngine.Random.Range(-16, -20);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;

                // 달마다, 결과 창의 돈이 바뀜
                if (ptj_date == 8)
                {
                    final_money = final_money;
                    scene_controll.money = scene_controll.money;
                }
                else if (vacation_mode.activeSelf)
                {
                    final_money = final_money + 90000 + 90000;
                    scene_controll.money = scene_controll.money + 90000 + 90000;
                }
                else
                {
                    final_money = final_money + 90000;
                    scene_controll.money = scene_controll.money + 90000;
                }
            }

            scene_controll.money_Text = scene_controll.money.ToString();
            PlayerPrefs.SetString("final_money", scene_controll.money_Text);
            PlayerPrefs.Save();
        }

        alba_barCont.AlbaClick();
        FinalResult();
    }

    // 일반
    public void btn_study()
    {
        // OneMonth = (7,8,1,2) 달에만 방학 모드 (vacation_mode)가 활성화가 된다.
        if (TimeCont.OneMonth == 7 | TimeCont.OneMonth == 8 | TimeCont.OneMonth == 1 | TimeCont.OneMonth == 2)
        {
            vacation_mode.SetActive(true);
        }
        else
        {
            vacation_mode.SetActive(false);
        }

        // Chain test for the study job; nothing() schedules btn_study while a study controller is
        // on ptj_load.
        if (ptj_load.runtimeAnimatorController == study_ani[0] | ptj_load.runtimeAnimatorController == study_ani[1])
        {
            Invoke("nothing", AlbaTime_2_5);
        }

        if (ptj_date == 8)
        {
            ResultScreen();
        }
        else
            ptj_date++;

        if (BarCont.hp > 30f && BarCont.mp > 30f && BarCont._int > 30f && BarCont.happy > 30f)       // 대박날 때
        {
            rand = 1;
            //대박날 때 소리 내기
            this.GetComponent<AudioSource>().clip = get_money;
            this.GetComponent<AudioSource>().Play();

            if (ButtonCont.Particle_int == 0)
            {
                _EventParticle = GameObject.Instantiate(EventParticle);
                _EventParticle.transform.parent = ParticleParent.transform;
                _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
            }
            ptj_load.runtimeAnimatorController = study_ani[1];

            Alba_hp = UnityEngine.Random.Range(-18, -23);
            Alba_mp = UnityEngine.Random.Range(-18, -23);
            // A lucky study day gives ST 80 to 82, the largest gain of the ten jobs, with costs
            // bounded by -18 and -23.
            Alba_st = UnityEngine.Random.Range(80, 83);
            Alba_int = UnityEngine.Random.Range(-18, -23);
            Alba_happy = UnityEngine.Random.Range(-18, -23);

            BarCont.hp = BarCont.hp + Alba_hp;
            BarCont.mp = BarCont.mp + Alba_mp;
            BarCont.st = BarCont.st + Alba_st;
            BarCont._int = BarCont._int + Alba_int;
            BarCont.happy = BarCont.happy + Alba_happy;

            // 달마다, 결과 창의 돈이 바뀜.
            if (ptj_date == 8)
            {
                final_money = final_money;
                scene_controll.money = scene_controll.money;
            }
            else if (vacation_mode.activeSelf)        // 방학 모드일때
            {
                // Vacation pay for a study day is 100000 + 100000 = 200000, so six such days add
                // 1,200,000.
                final_money = final_money + 100000 + 100000;
                scene_controll.money = scene_controll.money + 100000 + 100000;
            }
            else                                                    // 방학 모드가 아니면!?
            {
                // Outside vacation months a lucky study day adds 100000.
                final_money = final_money + 100000;
                scene_controll.money = scene_controll.money + 100000;
            }
        }
        else
        {
            rand = UnityEngine.Random.Range(0, 2);

            if (rand == 0)
            {
                ptj_load.runtimeAnimatorController = study_ani[0];

                scene_controll.money_Text = scene_controll.money.ToString();
                PlayerPrefs.SetString("final_money", scene_controll.money_Text);
                PlayerPrefs.Save();

                Alba_hp = UnityEngine.Random.Range(-18, -30);
                Alba_mp = UnityEngine.Random.Range(-18, -30);
                // An ordinary study day gives ST 80 to 84, with costs bounded by -18 and -30, and
                // no pay.
                Alba_st = UnityEngine.Random.Range(80, 85);
                Alba_int = UnityEngine.Random.Range(-18, -30);
                Alba_happy = UnityEngine.Random.Range(-18, -30);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;
            }
            if (rand == 1)
            {
                this.GetComponent<AudioSource>().clip = get_money;
                this.GetComponent<AudioSource>().Play();

                if (ButtonCont.Particle_int == 0)
                {
                    _EventParticle = GameObject.Instantiate(EventParticle);
                    _EventParticle.transform.parent = ParticleParent.transform;
                    _EventParticle.transform.localPosition = new Vector3(-2f, 700f, -600f);
                    _EventParticle.transform.localScale = new Vector3(1f, 1f, 1f);
                }
                ptj_load.runtimeAnimatorController = study_ani[1];

                Alba_hp = UnityEngine.Random.Range(-18, -23);
                Alba_mp = UnityEngine.Random.Range(-18, -23);
                Alba_st = UnityEngine.Random.Range(80, 83);
                Alba_int = UnityEngine.Random.Range(-18, -23);
                Alba_happy = UnityEngine.Random.Range(-18, -23);

                BarCont.hp = BarCont.hp + Alba_hp;
                BarCont.mp = BarCont.mp + Alba_mp;
                BarCont.st = BarCont.st + Alba_st;
                BarCont._int = BarCont._int + Alba_int;
                BarCont.happy = BarCont.happy + Alba_happy;

                // 달마다, 결과 창의 돈이 바뀜
                if (ptj_date == 8)
                {
                    final_money = final_money;
                    scene_controll.money = scene_controll.money;
                }
                else if (vacation_mode.activeSelf)
                {
                    final_money = final_money + 100000 + 100000;
                    scene_controll.money = scene_controll.money + 100000 + 100000;
                }
                else
                {
                    final_money = final_money + 100000;
                    scene_controll.money = scene_controll.money + 100000;
                }
            }

            scene_controll.money_Text = scene_controll.money.ToString();
            PlayerPrefs.SetString("final_money", scene_controll.money_Text);
            PlayerPrefs.Save();
        }

        // This is the only job method that folds the totals before calling AlbaClick; the others
        // call AlbaClick first.
        FinalResult();
        alba_barCont.AlbaClick();
    }

    /// <summary>
    /// Only deactivates plus_money_ani; this class has no call to it.
    /// </summary>
    public void plus_money_false()                // 플러스 돈이 서서히 사라져 보이도록 함..(function-function-function..)
    {
        plus_money_ani.SetActive(false);
    }

    /// <summary>
    /// Second half of the timed chain: a job method schedules this one, and this one either ends
    /// the run or schedules the job again after AlbaTime_2_5.
    /// </summary>
    public void nothing()
    {
        // A job call made at counter 6 schedules this method and then raises the counter to 7.
        // This call therefore opens the result screen and schedules nothing more, which ends the
        // chain after the sixth day.
        if (ptj_date == 7)
        {
            ResultScreen();
        }
        else
        {
            // Each test indexes both entries of its array. If one controller appeared in more than
            // one job array, every matching job would be scheduled.
            if (ptj_load.runtimeAnimatorController == event_ani[0] | ptj_load.runtimeAnimatorController == event_ani[1])
            {
                Invoke("btn_event", AlbaTime_2_5);
            }

            if (ptj_load.runtimeAnimatorController == movie_ani[0] | ptj_load.runtimeAnimatorController == movie_ani[1])
            {
                Invoke("btn_movie", AlbaTime_2_5);
            }
            if (ptj_load.runtimeAnimatorController == cosmatic_ani[0] | ptj_load.runtimeAnimatorController == cosmatic_ani[1])
            {
                Invoke("btn_cosmatic", AlbaTime_2_5);
            }
            if (ptj_load.runtimeAnimatorController == convention_ani[0] | ptj_load.runtimeAnimatorController == convention_ani[1])
            {
                Invoke("btn_conventional", AlbaTime_2_5);
            }
            if (ptj_load.runtimeAnimatorController == cafe_ani[0] | ptj_load.runtimeAnimatorController == cafe_ani[1])
            {
                Invoke("btn_cafe", AlbaTime_2_5);
            }
            if (ptj_load.runtimeAnimatorController == tele_ani[0] | ptj_load.runtimeAnimatorController == tele_ani[1])
            {
                Invoke("btn_tele", AlbaTime_2_5);
            }
            if (ptj_load.runtimeAnimatorController == takbea_ani[0] | ptj_load.runtimeAnimatorController == takbea_ani[1])
            {
                Invoke("btn_takbea", AlbaTime_2_5);
            }
            if (ptj_load.runtimeAnimatorController == rest_ani[0] | ptj_load.runtimeAnimatorController == rest_ani[1])
            {
                Invoke("btn_restaurant", AlbaTime_2_5);
            }
            if (ptj_load.runtimeAnimatorController == study_ani[0] | ptj_load.runtimeAnimatorController == study_ani[1])
            {
                Invoke("btn_study", AlbaTime_2_5);
            }
            if (ptj_load.runtimeAnimatorController == plants_ani[0] | ptj_load.runtimeAnimatorController == plants_ani[1])
            {
                Invoke("btn_plants", AlbaTime_2_5);
            }

        }
    }
}
