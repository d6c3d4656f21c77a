/*
 * Keeps a two-point LineRenderer stretched between two assigned objects, moving both ends to their
 * current positions every frame while both are set.
 */
using UnityEngine;

public class Line : MonoBehaviour
{
    public GameObject gameObject1;
    public GameObject gameObject2;
    public LineRenderer line;

    void Start()
    {
        line = gameObject.GetComponent<LineRenderer>();
        line.SetVertexCount(2);
    }

    void Update()
    {
        if (gameObject1 != null & gameObject2 != null)
        {
            line.SetPosition(0,gameObject1.transform.position);
            line.SetPosition(1,gameObject2.transform.position);
        }
    }
}
