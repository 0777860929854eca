/*
 * Keeps one lazily created shared instance that, on Android, checks whether external storage write
 * access is granted and, if not, requests both write and read storage permissions and logs the
 * outcome. On any other platform the check reports granted, so no request is made.
 */
using UnityEngine;


public class AndroidPermissionsUsage
{

    private AndroidPermissionsUsage() { }

    public static AndroidPermissionsUsage Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new AndroidPermissionsUsage();
            }
            return _instance;
        }
    }



    private const string WRITE_STORAGE_PERMISSION = "android.permission.WRITE_EXTERNAL_STORAGE";
    private const string READ_STORAGE_PERMISSION = "android.permission.READ_EXTERNAL_STORAGE";
    private static AndroidPermissionsUsage _instance;
    string[] permissionNames = { WRITE_STORAGE_PERMISSION, READ_STORAGE_PERMISSION };

    static System.Action<string> grantedCallback;
    static System.Action<string> deniedCallback;



    public void InitiatePermissionsUsage()
    {
        if(!CheckPermissions())
        {
            AskForGrantPermissions();
        }
    }

    private bool CheckPermissions()
    {
        if (Application.platform != RuntimePlatform.Android)
            return true;

        // Only the write permission is checked, so when it is granted, read access is not
        // requested even though both names are listed.
        return AndroidPermissionsManager.IsPermissionGranted(WRITE_STORAGE_PERMISSION);
    }

    private void AskForGrantPermissions()
    {
        // Both callbacks only log, and nothing is returned, so callers of InitiatePermissionsUsage
        // cannot learn the outcome.
        AndroidPermissionsManager.RequestPermission(permissionNames, new AndroidPermissionCallback(
            (grantedPermission) =>
            {
                Debug.Log("permissions granted");
            },
            (deniedPermission) =>
            {
                Debug.Log("permissions denied");
            }));
    }


}
