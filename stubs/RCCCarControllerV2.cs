// Stand-in for the car controller asset (RCCCarControllerV2 and its pedal controls). It does not drive the
// car: it holds the pedals, the steering sensitivity and scheme, and stores the drive state the game reads.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
    public float steerAngle;
    public RCCUIController gasPedalUI, brakePedalUI, handbrakeUI;
    // 0 accelerometer, 1 steering wheel, 2 buttons: the numbers the menus store under "control".
    public int controlScheme;

    void Awake()
    {
        gasPedalUI = new RCCUIController();
        brakePedalUI = new RCCUIController();
        handbrakeUI = new RCCUIController();
        controlScheme = PlayerPrefs.GetInt("control");
    }

    public void acceletorBT() => controlScheme = 0;
    public void SteerwheelBT() => controlScheme = 1;
    public void buttonBT() => controlScheme = 2;

    // "reverse": 3 while the handbrake holds the car, 2 while braking, else 1.
    void FixedUpdate() => PlayerPrefs.SetInt("reverse", handbrakeUI.input > 0 ? 3 : brakePedalUI.input > 0 ? 2 : 1);
}

// A pedal on the screen: input is 1 while it is held, 0 once let go.
public class RCCUIController
{
    public bool pressing;
    public float input => pressing ? 1 : 0;
}
