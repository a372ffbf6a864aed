/*
 * Base movement component holding a target, an owning entity and a speed cap. Its Move returns
 * null, so subclasses supply the coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using Unity.VisualScripting;
using UnityEngine;

public class MoveableBase : ManagedBehaviour
{
    public Vector3 targetPosition;
    public Entity entity;
    public float maxVelocity;
    public virtual IEnumerator Move(Vector3 target)
    {
        return null;
    }
    void OnDrawGizmos()
    {
        Gizmos.DrawSphere(targetPosition, .2f);
    }



}
