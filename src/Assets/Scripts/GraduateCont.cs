using UnityEngine;

// 졸업 엔딩
public class GraduateCont : MonoBehaviour {

    public static int GraduEnd_OK;
}
