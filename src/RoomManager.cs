using System.Collections.Generic;

/// <summary>
/// The room views in the order the entities pass through them, and their models.
/// </summary>
public class RoomManager
{
    public List<Room> rooms = new List<Room>();
    public List<RoomBase> roomsEntity = new List<RoomBase>();
}
