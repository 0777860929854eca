// Stand-in for the Android permissions plug-in and the device under it.
using System;
using System.Collections.Generic;

public record AndroidPermissionCallback(Action<string> Granted, Action<string> Denied);

public static class AndroidPermissionsManager
{
    public static HashSet<string> granted = new();
    public static bool userAllows;

    public static bool IsPermissionGranted(string permission) => granted.Contains(permission);

    public static void RequestPermission(string[] permissions, AndroidPermissionCallback callback)
    {
        foreach (var permission in permissions)
        {
            // Answers at once, with no user prompt.
            if (!userAllows) { callback.Denied(permission); continue; }
            granted.Add(permission);
            callback.Granted(permission);
        }
    }
}
