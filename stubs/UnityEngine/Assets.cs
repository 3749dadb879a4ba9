// Stand-in for Unity (UnityEngine): not the engine. Animation controllers and sounds are plain objects;
// nothing is animated or heard, AudioSource.Play only marks the source as playing.
namespace UnityEngine {

    public class RuntimeAnimatorController {
    }

    public class Animator : Component {

        public RuntimeAnimatorController runtimeAnimatorController;
    }

    public class AudioClip {
    }

    public class AudioSource : Component {

        public AudioClip clip;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }
    }
}
