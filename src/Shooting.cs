/*
 * One on each of the eight gun objects, which hang from the arm that ArmRotation turns. While
 * ArmRotation holds ateset and this gun's count in CurrentBullet is above 0, it fires Bullet
 * from FirePoint every FireRate seconds, spends one and plays the gun's clip.
 */
using UnityEngine;

public class Shooting : MonoBehaviour
{
    // Which gun this is; exactly one is true.
    public bool BasicBullet;
    public bool LavGun;
    public bool BombGun;
    public bool GudumluGun;
    public bool Shotgun;
    public bool ElektrikGun;
    public bool LightMiniGun;
    public bool LightBomberGun;

    public bool ateset;
    public GameObject Bullet;
    public Transform FirePoint;
    public float FireRate = 0.1f;
    public ArmRotation _Armer;
    float timer;

    void Update()
    {
        timer += Time.deltaTime;
        if (!ateset || timer <= FireRate)
        {
            return;
        }
        CurrentBullet b = _Armer._bulletcheck;
        if (BasicBullet && b.CurrentBasicBullet > 0) { b.CurrentBasicBullet--; Fire(_Armer._basicgunsound); }
        if (LavGun && b.CurrentLavBullet > 0) { b.CurrentLavBullet--; Fire(_Armer._lawagunsound); }
        if (BombGun && b.CurrentBombBullet > 0) { b.CurrentBombBullet--; Fire(_Armer._bombsound); }
        if (GudumluGun && b.CurrentGudumluBullet > 0) { b.CurrentGudumluBullet--; Fire(_Armer._gudumsound); }
        if (Shotgun && b.CurrentShotgunBullet > 0) { b.CurrentShotgunBullet--; Fire(_Armer._pompalisound); }
        if (ElektrikGun && b.CurrentElektrikBullet > 0) { b.CurrentElektrikBullet--; Fire(_Armer._elektriklisound); }
        if (LightMiniGun && b.CurrentLightMiniBullet > 0) { b.CurrentLightMiniBullet--; Fire(_Armer._lightminisound); }
        if (LightBomberGun && b.CurrentLightBomberBullet > 0) { b.CurrentLightBomberBullet--; Fire(_Armer._lightbombersound); }
    }

    void Fire(AudioClip clip)
    {
        timer = 0;
        // The arm hangs down at z 0 and ArmRotation turns it to the stick's angle + 90, so z - 90
        // points the projectile (which flies along its local right) where the stick points.
        Instantiate(Bullet, FirePoint.position, Quaternion.Euler(0, 0, transform.eulerAngles.z - 90));
        SoundManager.instance.RandomizeSfx(clip);
    }
}
