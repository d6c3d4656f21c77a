/*
 * removeMe sends a killEnemy message with this enemy's SpawnerID to the object tagged Spawner and
 * its children, then destroys this object. setName stores that ID.
 */
using UnityEngine;

public class EnemySpawnAi : MonoBehaviour {
    private GameObject objSpawn;
    private int SpawnerID;
	void Start () {

        objSpawn = GameObject.FindWithTag("Spawner");
    }

     void removeMe()
    {
        objSpawn.BroadcastMessage("killEnemy", SpawnerID);
        Destroy(this.gameObject);


    }
    void setName(int sName)
    {
        SpawnerID = sName;
    }
}
