// The aiming stick that ArmRotation reads: the same stick as LeftJoystick, on the other side.
public class RightJoystick : LeftJoystick
{
}
