/*
 * The placed turret (one of Tamirhane.Turrets). Its health is its HealthScipt's startingHealth
 * plus the stored exTowerHealth. While the DusmanVarmiTower on its Range child sees an enemy, it
 * fires Bullet from FirePoint at the nearest monster every FireRate seconds. Each monster contact
 * costs 5 health; at 0 it frees its place in Tamirhane and is destroyed.
 */
using UnityEngine;

public class TurretChecker : MonoBehaviour
{
    public GameObject Bullet;
    public Transform FirePoint;
    public float FireRate = 0.5f;
    public DusmanVarmiTower _dusmanvar;
    private HealthScipt _health;
    private Tamirhane _tamirhane;
    float timer;

    void Start()
    {
        _health = GetComponent<HealthScipt>();
        _health.currentHealth = _health.startingHealth + PlayerPrefs.GetInt("exTowerHealth");
        _tamirhane = GameObject.FindWithTag("Player").GetComponent<Tamirhane>();
    }

    void Update()
    {
        if (_health.currentHealth <= 0)
        {
            _tamirhane.aktifturret -= 1;
            Destroy(gameObject);
            return;
        }
        timer += Time.deltaTime;
        if (!_dusmanvar.Dusmanvar || timer <= FireRate)
        {
            return;
        }
        GameObject target = null;
        float nearest = float.MaxValue;
        foreach (GameObject enemy in GameObject.FindGameObjectsWithTag("Enemy"))
        {
            float distance = Vector3.Distance(enemy.transform.position, FirePoint.position);
            if (distance < nearest)
            {
                nearest = distance;
                target = enemy;
            }
        }
        if (target != null)
        {
            timer = 0;
            Vector3 d = target.transform.position - FirePoint.position;
            // Projectiles fly along their local right, so turn x toward the target.
            Instantiate(Bullet, FirePoint.position, Quaternion.Euler(0, 0, Mathf.Atan2(d.y, d.x) * Mathf.Rad2Deg));
        }
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.CompareTag("Enemy"))
        {
            _health.currentHealth -= 5;
        }
    }

    void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.CompareTag("Enemy"))
        {
            _health.currentHealth -= 5;
        }
    }
}
