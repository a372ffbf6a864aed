/*
 * Base room model. Each new instance loads a default room prefab and registers in
 * Game.roomManager.roomsEntity, and subclasses override the entry, exit and skill hooks.
 */
using System.Collections.Generic;
using UnityEngine;

public class RoomeState
{
    public RoomBase model;
}
public class RoomBase
{
    public Room model;
    public Room prefab;
    public Dictionary<Entity, Coroutine> ListAction = new();
    public RoomBase()
    {
        prefab = Framefork.Load<Room>("prefabRoom/name");
        Game.roomManager.roomsEntity.Add(this);
    }
    public virtual void EnterEntity(Entity toClaim) { }
    public virtual void ExitEntity(Entity toClaim) { }
    public virtual void ActivSkil() { }
    public virtual void DeActivSkil() { }

}
