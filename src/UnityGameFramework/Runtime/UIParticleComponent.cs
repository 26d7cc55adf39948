using UnityEngine;

namespace UnityGameFramework.Runtime
{
    /// <summary>
    /// Plays a particle effect on the UI: SetUIParticle keeps the effect's GameObject and
    /// PlayUIParticle activates it. isOrthographic tells whether the UI camera is orthographic.
    /// </summary>
    public class UIParticleComponent : MonoBehaviour
    {
        GameObject uiParticle;

        public bool isOrthographic { get; set; }

        public void SetUIParticle(GameObject uiParticle)
        {
            this.uiParticle = uiParticle;
        }

        public void PlayUIParticle()
        {
            uiParticle.SetActive(true);
        }
    }
}
