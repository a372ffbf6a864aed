/*
 * Enemy type whose constructor swaps the base prefab for Humanoid's.
 */
using Unity.VisualScripting;
using UnityEngine;

public class BasicEnemies : EnemiesBase
{
    public BasicEnemies()
    {
        prefab = Framefork.Load<Entity>("prefab/Humanoid");
    }
}
