/*
 * A component that only holds a reference to its Entity.
 */
using UnityEngine;

public class Health : MonoBehaviour
{
    public Entity model;
}
