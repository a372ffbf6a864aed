/*
 * An empty ScriptableObject subclass with no fields of its own.
 */
using UnityEngine;

public class VoiceSO : ScriptableObject
{
}
