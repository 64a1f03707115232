/*
 * Chooses between writing a backup and loading one; MakeBackup is 0 and the default.
 */
namespace JET3rd1GUI
{
    public enum BackupMode
    {
        MakeBackup,
        LoadBackup,
    };
}
