/*
 * Runs an Android setup with permissions allowed and gives a crate and a kinematic rock a
 * DestroyObjectC each. It then advances time in six one-second steps and logs their state.
 */
using UnityEngine;

Application.platform = RuntimePlatform.Android;
AndroidPermissionsManager.userAllows = true;
AndroidPermissionsUsage.Instance.InitiatePermissionsUsage();

var crate = new GameObject("Crate");
crate.transform.position = new Vector3 { x = 2 };
var collider = crate.AddComponent<BoxCollider>();
crate.AddComponent<DestroyObjectC>().DestroyEffect = new GameObject("Smoke");
var rock = new GameObject("Rock");
var body = rock.AddComponent<Rigidbody>();
body.isKinematic = true;
rock.AddComponent<DestroyObjectC>().duration = 2;
for (int t = 1; t <= 6; t++)
{
    Time.Advance(1);
    // (bool) on a GameObject turns false once the delay given to Destroy has run out.
    Debug.Log($"{t}s crate: collider {collider.enabled} alive {(bool)crate}; rock: kinematic {body.isKinematic} gravity {body.useGravity} alive {(bool)rock}");
}
