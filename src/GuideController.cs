/*
 * Runs a four-step tutorial as a chain of panels, showing one guide at a time and moving on when
 * the player does what it asks. Start fills the panel texts from the language table and shows only
 * the first guide. Update checks each step's condition in order. Each step needs the previous
 * step's done flag set and its own flag still false, so steps finish one at a time and none
 * repeats. After the last step, a coroutine hides every panel three seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GuideController : MonoBehaviour
{
    public GameObject Guide1;
    public bool Guide1tamam;
    public GameObject Guide2;
    public bool Guide2tamam;
    public GameObject Guide3;
    public bool Guide3tamam;
    public GameObject Guide4;
    public bool Guide4tamam;
    public GameObject Guide5;
    public GameObject Guidesall;




    public ArmRotation _silah;
    public Tamirhane _kule;
    public Player _player;

    public bool herseytamam;
    public bool yurudu;

    public Text Guide1Text;
    public Text Guide2Text;
    public Text Guide3Text;
    public Text Guide4Text;
    public Text Guide5Text;
    public Text HazirsinText;




    // Start is called before the first frame update
    void Start()
    {
        Guide1Text.text = Lang.Get.GUiDE1;
        Guide2Text.text = Lang.Get.GUiDE2;
        Guide3Text.text = Lang.Get.GUiDE3;
        Guide4Text.text = Lang.Get.GUiDE4;
        Guide5Text.text = Lang.Get.GUiDE5;
        HazirsinText.text = Lang.Get.HAZRSN;





        Guide1.SetActive(true);
        Guide2.SetActive(false);
        Guide3.SetActive(false);
        Guide4.SetActive(false);
        Guide5.SetActive(false);
    }

    private float timer;
    private float newtimer;

    // Update is called once per frame
    void Update()
    {
        // Forces each completed step's panel off every frame, before the transition checks below
        // run.
        if (Guide1tamam == true) {
            Guide1.SetActive(false);
        }

        if (Guide2tamam == true)
        {
            Guide2.SetActive(false);
        }
        if (Guide3tamam == true)
        {
            Guide3.SetActive(false);
        }
        if (Guide4tamam == true)
        {
            Guide4.SetActive(false);
        }







        // Step one completes as soon as the weapon reference reports an active gun.
        if (_silah.AktifOlanGun != null && Guide1tamam == false)
        {
            Guide1.SetActive(false);
            Guide2.SetActive(true);
            Guide1tamam = true;

        }

        // Step two completes when the tower's Toolkit count drops below 3. newtimer is set to 1
        // here and never reset, so this branch can fire only once.
        if (_kule.Toolkit < 3&& Guide1tamam == true && Guide2tamam == false && newtimer == 0) {
            Guide2.SetActive(false);
            Guide3.SetActive(true);
            Guide2tamam = true;
            newtimer = 1;
        }

        // Any nonzero horizontal input, in either direction, completes step three and records that
        // the player walked.
        if (_player.directionalInput.x != 0 && Guide2tamam == true && Guide3tamam == false)
        {
            Guide3.SetActive(false);
            Guide4.SetActive(true);
            Guide3tamam = true;
            yurudu = true;
        }
        // The null check comes first so ateset is read only when a gun is active. Firing completes
        // the last step and shows the final panel.
        if (_silah.AktifOlanGun != null && _silah.AktifOlanGun.ateset == true  && Guide3tamam == true && Guide4tamam == false) {
            Guide4.SetActive(false);
            Guide5.SetActive(true);
            herseytamam = true;
            Guide4tamam = true;
        }
        // herseytamam is never cleared, so a hide coroutine starts on each later frame. All panels
        // go off three seconds after the first one starts.
        if (herseytamam == true) {
            StartCoroutine(Guide5But());
        }
    }

    IEnumerator Guide5But() {
        yield return new WaitForSeconds(3);
        Guide1.SetActive(false);
        Guide2.SetActive(false);
        Guide3.SetActive(false);
        Guide4.SetActive(false);
        Guide5.SetActive(false);
    }
}
