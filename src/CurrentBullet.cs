/*
 * Holds ammunition for eight weapons. Start sets each current count to the inspector base plus a
 * stored PlayerPrefs bonus, and lava and bomb also get a Statics bonus. Both Start and Update copy
 * the counts into their UI Text labels, so other scripts only need to change the Current fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class CurrentBullet : MonoBehaviour
{
      /// <summary>
      /// Total fields are base amounts that this class only reads; Current fields are the live
      /// counts.
      /// </summary>
      public int TotalBasicBullet;
     public int CurrentBasicBullet;

      public int TotalLavBullet;
      public int CurrentLavBullet;

      public int TotalBombBullet;
      public int CurrentBombBullet;

      public int TotalGudumluBullet;
      public int CurrentGudumluBullet;

      public int TotalShotgunBullet;
      public int CurrentShotgunBullet;

      public int TotalElektrikBullet;
      public int CurrentElektrikBullet;

      public int TotalLightMiniBullet;
      public int CurrentLightMiniBullet;

      public int TotalLightBomberBullet;
      public int CurrentLightBomberBullet;

     public Text _BasicBullet;
     public Text _LavBullet;
     /// <summary>
     /// _EggBullet displays the bomb count, matching the exEggBullet key used for that weapon.
     /// </summary>
     public Text _EggBullet;
     public Text _GudumBullet;
     public Text _ShotgunBullet;
     public Text _ElektrikBullet;
     public Text _LightMiniBullet;
     public Text _LightBomberBullet;
      public ArmRotation _Armer;

     void Start()
     {
          // Example: TotalBasicBullet 50 with 20 stored under exBasicBullet gives 70; a missing
          // key adds 0.
          CurrentBasicBullet = TotalBasicBullet+ PlayerPrefs.GetInt("exBasicBullet");
          // Statics.ExLawaBullet and Statics.ExEggBullet add on top of the stored bonus, so both
          // sources count.
          CurrentLavBullet = TotalLavBullet + Statics.ExLawaBullet + PlayerPrefs.GetInt("exLawaBullet");
          CurrentBombBullet = TotalBombBullet + Statics.ExEggBullet + PlayerPrefs.GetInt("exEggBullet");
          CurrentGudumluBullet = TotalGudumluBullet + PlayerPrefs.GetInt("exGudumBullet");
          CurrentShotgunBullet = TotalShotgunBullet + PlayerPrefs.GetInt("exPompali");
          CurrentElektrikBullet = TotalElektrikBullet + PlayerPrefs.GetInt("exElektrikli");
          CurrentLightMiniBullet = TotalLightMiniBullet + PlayerPrefs.GetInt("exLightMini");
          CurrentLightBomberBullet = TotalLightBomberBullet + PlayerPrefs.GetInt("exLightBomber");
          _BasicBullet.text = CurrentBasicBullet.ToString();
          _LavBullet.text = CurrentLavBullet.ToString();
          _EggBullet.text = CurrentBombBullet.ToString();
          _GudumBullet.text = CurrentGudumluBullet.ToString();
          _ShotgunBullet.text = CurrentShotgunBullet.ToString();
          _ElektrikBullet.text = CurrentElektrikBullet.ToString();
          _LightMiniBullet.text = CurrentLightMiniBullet.ToString();
          _LightBomberBullet.text = CurrentLightBomberBullet.ToString();
 
     }

     // Update is called once per frame
     void Update()
     {
          // Because the labels are redrawn every frame, a change made to a count by any script
          // shows up by the next frame.
          _BasicBullet.text = CurrentBasicBullet.ToString();
          _LavBullet.text = CurrentLavBullet.ToString();
          _EggBullet.text = CurrentBombBullet.ToString();
          _GudumBullet.text = CurrentGudumluBullet.ToString();
          _ShotgunBullet.text = CurrentShotgunBullet.ToString();
          _ElektrikBullet.text = CurrentElektrikBullet.ToString();
          _LightMiniBullet.text = CurrentLightMiniBullet.ToString();
         
          _LightBomberBullet.text = CurrentLightBomberBullet.ToString();

     }
}
