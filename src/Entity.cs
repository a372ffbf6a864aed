/*
 * Links an enemy's data record to its scene object. SetState stores the record, fills in its view,
 * movement and health, and points those components back at this Entity.
 */
using Unity.VisualScripting;
using UnityEngine;


public class EntityState
{
    public EnemiesBase model;
    public Entity view;
    public MoveableBase moveable;
    public Health health;
    public Room room;
}

public class Entity : MonoBehaviour
{
    public EntityState state;
    
    public void SetState(EntityState entityState)
    {
        state = entityState;
        state.view = this;
        state.moveable = this.GetComponent<MoveableBase>();
        // Both components must be on this GameObject for the back-references below.
        state.health = this.GetComponent<Health>();
        state.health.model = this;
        state.moveable.entity = this;    }
}
