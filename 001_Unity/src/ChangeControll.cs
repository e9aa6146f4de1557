/*
 * Lets the player get into and out of a vehicle with the E key. Trigger callbacks track whether a
 * "Player"-tagged collider is inside this object's trigger. In Update, E leaves the car if the
 * player is in it, and otherwise enters only while the player is inside that trigger. Entering
 * makes the car's rigidbody dynamic, switches to the car camera tracking vehicleTransform and
 * deactivates the player; leaving reverses this at getOutPosition.
 */
using UnityEngine;
using AshVP;
using Unity.Cinemachine;

public class ChangeControll : MonoBehaviour
{
    public Transform vehicleTransform;
    public carController car;
    public Rigidbody carRB;
    private bool isInsideEnterCollider = false;
    private bool isInCar = false;
    private GameObject player;
    public GameObject playerCam;
    public GameObject carCamGameObject;
    public Unity.Cinemachine.CinemachineCamera CMCam;
    public Transform getOutPosition;

    void Start()
    {
        isInCar = false;
        // The car body starts kinematic, so physics does not move it until someone gets in.
        carRB.isKinematic = true;
    }


    void Update()
    {
        if (Input.GetKeyDown(KeyCode.E))
        {
            if (isInCar == true)
            {
                getOutOfCar();
            } else
            {
                if (isInsideEnterCollider == true)
                {
                    getIntoCar();
                }
            }
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            isInsideEnterCollider = true;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            isInsideEnterCollider = false;
        }
    }

    private void getOutOfCar()
    {
        if (player==null)
        {
            player = GameObject.FindWithTag("Player");
        }
        carRB.isKinematic = true;
        playerCam.SetActive(true);
        carCamGameObject.SetActive(false);
        if (player != null)
        {
            player.transform.position = getOutPosition.position;
            player.SetActive(true);
        }
        isInCar = false;

    }

    private void getIntoCar()
    {
        // The player is found by tag on first use and cached. FindWithTag only returns active
        // objects, so this lookup has to happen before the player is deactivated.
        if (player == null)
        {
            player = GameObject.FindWithTag("Player");
        }
        carRB.isKinematic = false;
        playerCam.SetActive(false);
        carCamGameObject.SetActive(true);
        CMCam.Target.TrackingTarget = vehicleTransform;
        player.SetActive(false);
        isInCar = true;

    }
}
