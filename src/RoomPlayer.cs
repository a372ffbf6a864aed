using UnityEngine;

/// <summary>
/// The player's room, the last one: an entity that reaches it leaves the game.
/// </summary>
public class RoomPlayer : RoomBase
{
    public RoomPlayer()
    {
        prefab = Framefork.Load<Room>("prefabRoom/RoomPlayer");
    }

    public override void ExitEntity(Entity toClaim)
    {
        ListAction.Remove(toClaim);
        Object.Destroy(toClaim.gameObject);
    }
}
