/// <summary>
/// Turns this object smoothly toward the object tagged Player and moves it depending on distance.
/// Awake caches the transform and Start looks up the target, so both must run before Update. Beyond
/// range2 the object does nothing.
/// </summary>
[System.Serializable]
public class Follow : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform target;
    public int moveSpeed;
    public int rotationSpeed;
    public float range;
    public float range2;
    public float stop;
    public UnityEngine.Transform myTransform;
    public Follow()
    {
        this.moveSpeed = 3;
        this.rotationSpeed = 3;
        this.range = 10f;
        this.range2 = 10f;
    }

    public virtual void Awake()
    {
        this.myTransform = this.transform;
    }

    public virtual void Start()
    {
        this.target = UnityEngine.GameObject.FindWithTag("Player").transform;
    }

    public virtual void Update()
    {
        float distance = UnityEngine.Vector3.Distance(this.myTransform.position, this.target.position);
        // Checked first, so a distance exactly equal to range only turns. With the defaults, range
        // and range2 are both 10, which makes this band that single distance.
        if (distance <= this.range2 && distance >= this.range)
        {
            // The Slerp fraction is rotationSpeed times frame time, e.g. 3 × 0.02 s = 0.06 of the
            // remaining angle per frame.
            this.myTransform.rotation = UnityEngine.Quaternion.Slerp(this.myTransform.rotation, UnityEngine.Quaternion.LookRotation(this.target.position - this.myTransform.position), this.rotationSpeed * UnityEngine.Time.deltaTime);
        }
        else if (distance <= this.range && distance > this.stop)
        {
            this.myTransform.rotation = UnityEngine.Quaternion.Slerp(this.myTransform.rotation, UnityEngine.Quaternion.LookRotation(this.target.position - this.myTransform.position), this.rotationSpeed * UnityEngine.Time.deltaTime);
            // Steps along the just-turned forward axis, so the path curves onto the target at
            // moveSpeed units per second.
            this.myTransform.position = this.myTransform.position + this.myTransform.forward * this.moveSpeed * UnityEngine.Time.deltaTime;
        }
        else if (distance <= this.stop)
        {
            this.myTransform.rotation = UnityEngine.Quaternion.Slerp(this.myTransform.rotation, UnityEngine.Quaternion.LookRotation(this.target.position - this.myTransform.position), this.rotationSpeed * UnityEngine.Time.deltaTime);
        }
    }
}
