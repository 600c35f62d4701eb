/*
 * Ends the mission once no objects tagged Dirt remain: it hides the controls, resets input and
 * pulls the handbrake, and hands the camera to SmoothFollow. It then chains delayed calls that
 * freeze the vehicle and notify the main camera.
 */
using UnityEngine;

public class snowPlowing : MonoBehaviour
{
    GameObject[] patches;
    bool gameOver;
    public GameObject vehicle;
    GameObject mainCam;
    GameObject controls;
	// Use this for initialization
	void Start () {
        gameOver = false;
        mainCam = GameObject.Find("Main Camera");
        controls = GameObject.Find("controls");
	}
	
	// Update is called once per frame
	void Update () {
        patches = GameObject.FindGameObjectsWithTag("Dirt");

        // gameOver keeps this block from repeating on later frames, when the Dirt count stays
        // zero.
        if ( patches.Length == 0 && !gameOver)
        {
            gameOver = true;
            controls.SetActive(false);
            vehicle.GetComponent<EVP.VehicleStandardInput>().Reset();
            vehicle.GetComponent<EVP.VehicleStandardInput>().handBrakePulled();
            mainCam.GetComponent<EVP.VehicleCameraController>().enabled = false;
            mainCam.GetComponent<SmoothFollow>().enabled = true;


            Invoke("stop", 0.25f);
        }

	}

    void OnTriggerEnter(Collider other)
    {
    }

    void missionCpmpleted()
    {
        GameObject.Find("Main Camera").SendMessage("GameOverMessage", 1);

    }

    void stop()
    {
        vehicle.GetComponent<Rigidbody>().isKinematic = true;
        // The message arrives about 5.25 s after the last patch is cleared (0.25 + 5.0).
        Invoke("missionCpmpleted", 5.0f);
    }
}
