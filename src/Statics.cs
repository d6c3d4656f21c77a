/*
 * Values shared between scenes: the red bars (Paramiz, stored as TotalParamiz) and the bought
 * upgrades, which the shop, weapon selection and ammo load from PlayerPrefs and write back.
 */
public static class Statics
{
    public static int Paramiz;
    public static int ExBasicBullet;
    public static int ExEggBullet;
    public static int ExGudumBullet;
    public static int ExLawaBullet;
    public static int ExTowerHealth;
    public static int ExBarricadeHealth;
    public static int ExCharacterHealth;
    public static int ExCharacterSpeed;
    public static int ExBulletPower;
    public static int ExPompali;
    public static int ExElektrikli;
    public static int ExLightMini;
    public static int ExLightBomber;
    public static int ExMonsterTower;
}
