/*
 * When the EnemyAi on the same object reports isDead, adds Puani (1) to the TotalScore counter of
 * the first type flag that is true, checked in declaration order. The first match sets izlendi, so
 * each enemy scores once and any further flags are ignored even if several are true.
 */
using UnityEngine;

public class EnemyPuans : MonoBehaviour {
    public bool Zkantamu;
    public bool Maluda;
    public bool Kletona;
    public bool Octupus;
    public bool Opranus;
    public bool Clonaryus;
    public bool Egzamur;
    private int Puani = 1;
    /// <summary>
    /// Stays true after scoring, which stops Update from adding again on later frames while isDead
    /// remains set.
    /// </summary>
    public bool izlendi;

    EnemyAi _enemy;
    // Use this for initialization
    void Start()
    {
        _enemy = gameObject.GetComponent<EnemyAi>();
        
    }
	
	// Update is called once per frame
	void Update () {

        if (_enemy.isDead)
        {
            
            if (Zkantamu == true && izlendi == false )
        {
            izlendi = true;
            TotalScore.Zkantamu += Puani;
        }

        if (Maluda == true && izlendi == false)
        {
            izlendi = true;
            TotalScore.Maluda += Puani;
        }

        if (Kletona == true && izlendi == false )
        {
            izlendi = true;
            TotalScore.Kletona += Puani;
        }

        if (Octupus == true && izlendi == false)
        {
            izlendi = true;
            TotalScore.Octupus += Puani;
        }

        if (Opranus == true && izlendi == false)
        {
            izlendi = true;
            TotalScore.Opranus += Puani;
        }

        if (Clonaryus == true && izlendi == false)
        {
            izlendi = true;
            TotalScore.Clonaryus += Puani;
        }

        if (Egzamur == true && izlendi == false)
        {
            izlendi = true;
            TotalScore.Egzamur += Puani;
        }



        }
		
	}
}
