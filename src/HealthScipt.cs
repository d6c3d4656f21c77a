/*
 * Health of a placed defence; BarikatScript and TurretChecker set currentHealth from
 * startingHealth plus the stored upgrade and spend it.
 */
using UnityEngine;

public class HealthScipt : MonoBehaviour
{
    public int startingHealth = 100;
    public int currentHealth;
}
