using Unity.VisualScripting;
using UnityEngine;

public class Tank : EnemiesBase
{
    public Tank()
    {
        prefab = Framefork.Load<Entity>("prefab/Tank");
    }
}
