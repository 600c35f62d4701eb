// Stand-in for EVP's vehicle scripts.
namespace EVP;

public class VehicleCameraController : UnityEngine.MonoBehaviour { }

public class VehicleStandardInput : UnityEngine.MonoBehaviour
{
    public float handbrake;
    public void Reset() => handbrake = 0;
    public void handBrakePulled() => handbrake = 1;
}
