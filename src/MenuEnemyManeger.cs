/*
 * On every physics step, cross-fades Myself's animation to the "idle4Legs" clip over 0.3 seconds.
 */
using UnityEngine;

public class MenuEnemyManeger : MonoBehaviour {

    public Transform Myself;
    void FixedUpdate()
    {
        Myself.animation.CrossFade("idle4Legs",0.3f);
    }
}
