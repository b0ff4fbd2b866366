/*
 * Names the three system menus: alarm log, alarm setup and restoring a backup.
 */
namespace Torrimex.Navsuite.UI
{
    [System.Reflection.Obfuscation(Feature = "renaming")]
    public enum SystemMenu
    {
        AlarmLog,
        AlarmSetup,
        RestoreBackup
    }
}
