using UnityEngine;

// 캐릭터의 머리 모양
public class Head : MonoBehaviour {

    public static int Hair_N;
}
