/// <summary>
/// Component whose Start and Update hooks are both empty, doing nothing.
/// </summary>
[System.Serializable]
public class WanderC : UnityEngine.MonoBehaviour
{
    public WanderC()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }
}
