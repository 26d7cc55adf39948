using UnityEngine;

/// <summary>
/// A particle effect that flies to a target point after delay seconds, at speed, living life
/// seconds. setTarget sets the point it flies to.
/// </summary>
public class TargetParticle : MonoBehaviour
{
    public float delay;
    public float life;
    public float speed;
    public Vector3 target;

    public void setTarget(Vector3 target)
    {
        this.target = target;
    }
}
