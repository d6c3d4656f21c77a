/*
 * On-screen stick: a touch or drag sets the direction from the stick's centre to the pointer,
 * in units of radius and at most 1 long; lifting the pointer sets it back to zero.
 * PlayerInput reads it through GetInputDirection.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class LeftJoystick : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler
{
    public float radius = 100;
    Vector2 inputDirection;

    public void OnPointerDown(PointerEventData eventData)
    {
        OnDrag(eventData);
    }

    public void OnDrag(PointerEventData eventData)
    {
        inputDirection = Vector2.ClampMagnitude((eventData.position - (Vector2)transform.position) / radius, 1);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        inputDirection = Vector2.zero;
    }

    public Vector3 GetInputDirection()
    {
        return new Vector3(inputDirection.x, inputDirection.y, 0);
    }
}
