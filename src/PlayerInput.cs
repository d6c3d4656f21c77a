/*
 * Samples the left joystick in FixedUpdate, reshapes it so horizontal input is sign-only, and
 * passes the latest sample to Player every rendered frame.
 */
using UnityEngine;

[RequireComponent(typeof(Player))]
public class PlayerInput : MonoBehaviour
{

    private Player player;
    public float setfilan;


    public LeftJoystick leftJoystick;


    private Vector3 leftJoystickInput;
    public float moveSpeed = 0.002f;
    void Start()
    {
        player = GetComponent<Player>();

    }

    void Update()
    {
        player.SetDirectionalInput(leftJoystickInput);
    }

    void FixedUpdate()
    {
        leftJoystickInput = leftJoystick.GetInputDirection();

        float x = leftJoystickInput.x;
        float y = leftJoystickInput.y;

        if (leftJoystickInput != Vector3.zero)
        {
            // Scaling by |cos| and |sin| of the stick angle shrinks diagonals; the vertical part
            // moves to z, this object's rotation is applied, and x is snapped to ±1, so stick
            // depth doesn't change horizontal speed.
            float angle = Mathf.Atan2(y, x);
            x *= Mathf.Abs(Mathf.Cos(angle));
            y *= Mathf.Abs(Mathf.Sin(angle));

            leftJoystickInput = new Vector3(x, 0, y);
            leftJoystickInput = this.transform.TransformDirection(leftJoystickInput);
            if (leftJoystickInput.x > 0)
            {
                leftJoystickInput.x = 1;
            }
            if (leftJoystickInput.x < 0)
            {
                leftJoystickInput.x = -1;
            }
        }
    }
}
