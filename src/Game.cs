using UnityEngine;

/// <summary>
/// The start of the game: loads the resources, builds the rooms and spawns one enemy of each kind
/// into the first room.
/// </summary>
public class Game : MonoBehaviour
{
    public static Run run;
    public static RoomManager roomManager;
    public static AudioManager AudioManager;

    void Awake()
    {
        GameResources.InitAll();
        AudioManager = new GameObject("AudioManager").AddComponent<AudioManager>();
        roomManager = new RoomManager();
        run = new Run();

        new RoomBase();
        new RoomPlayer();
        foreach (RoomBase roomBase in roomManager.roomsEntity)
        {
            Room room = Instantiate(roomBase.prefab);
            room.SetState(new RoomeState { model = roomBase });
            roomManager.rooms.Add(room);
        }

        new BasicEnemies();
        new HumanoidBlue();
        new HumanoidOrange();
        new Asasin();
        new Tank();
        foreach (EnemiesBase enemy in run.entity)
        {
            Entity entity = Instantiate(enemy.prefab);
            entity.SetState(new EntityState { model = enemy });
            roomManager.rooms[0].AddEntity(entity);
        }
    }
}
