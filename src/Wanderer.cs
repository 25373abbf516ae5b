/// <summary>
/// Drives the object forward at Speed units per second toward a random waypoint, choosing a new one
/// whenever it comes within 3 units.
/// </summary>
[System.Serializable]
public class Wanderer : UnityEngine.MonoBehaviour
{
    public int Speed;
    public UnityEngine.Vector3 wayPoint;
    public Wanderer()
    {
        this.Speed = 10;
    }

    public virtual void Start()
    {
        this.Wander();
    }

    public virtual void Update()
    {
        this.transform.position = this.transform.position + this.transform.TransformDirection(UnityEngine.Vector3.forward) * this.Speed * UnityEngine.Time.deltaTime;
        if ((this.transform.position - this.wayPoint).magnitude < 3)
        {
            this.Wander();
        }
    }

    public virtual void Wander()
    {
        // The point lies within 15 units of the world origin, not of this object.
        this.wayPoint = UnityEngine.Random.insideUnitSphere * 15;
        // Fixing the height at 1 keeps the waypoint on one horizontal plane before LookAt aims at
        // it.
        this.wayPoint.y = 1;
        this.transform.LookAt(this.wayPoint);
        UnityEngine.Debug.Log($"{this.wayPoint} and {(this.transform.position - this.wayPoint).magnitude}");
    }
}
