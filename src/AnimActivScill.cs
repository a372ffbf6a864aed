/*
 * Base skill animation tied to a room; subclasses override Activ.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;


public class AnimActivScill : MonoBehaviour
{
    [HideInInspector]
    public Room model;

    public virtual void Activ()
    {
    }
}
