using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GudumluYolSilici : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
       
        StartCoroutine(Sil());


    }

    // Update is called once per frame
    void Update()
    {
    }

    IEnumerator Sil() {
        yield return new WaitForSeconds(2);
        Destroy(this.gameObject);
    }
}
