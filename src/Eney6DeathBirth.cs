/*
 * When the EnemyAi starts sinking, spawns numberOfObjects copies of prefab at this position and
 * then calls EnemyAi.DestroyQuick. It also spawns the copies on entering the AnaTower trigger. All
 * copies share one position and the identity rotation, so the default of 4 gives four stacked
 * objects.
 */
using UnityEngine;

public class Eney6DeathBirth : MonoBehaviour
{
   

    private EnemyAi _enemyai;
    public GameObject prefab;
    public int numberOfObjects = 4;



    // Use this for initialization
    void Start()
    {
       
        _enemyai = gameObject.GetComponent<EnemyAi>();
    }

    // Update is called once per frame
    void Update()
    {
   
        if (_enemyai.isSinking == true)
        {
            for (int i = 0; i < numberOfObjects; i++)
            {
                Vector3 position = transform.position;
                Instantiate(prefab, position, Quaternion.identity);
            }
            _enemyai.DestroyQuick();
        }
    }
    void OnTriggerEnter2D(Collider2D other)
    {

        if (other.gameObject.tag == "AnaTower")
        {
          
            for (int i = 0; i < numberOfObjects; i++)
            {
                Vector3 position = transform.position;
                Instantiate(prefab, position, Quaternion.identity);
            }
        }
    }
}
