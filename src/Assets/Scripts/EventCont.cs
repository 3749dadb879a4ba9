using UnityEngine;

// 알바 결과로 바뀐 값들을 다른 씬에 넘겨준다
public class EventCont : MonoBehaviour {

    public static int Plus_MONEY;
    public static int Plus_HP;
    public static int Plus_MP;
    public static int Plus_ST;
    public static int Plus_INT;
    public static int Plus_HAPPY;
}
