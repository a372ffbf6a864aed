/*
 * Enemy type whose constructor swaps the base prefab for HumanoidBlue's.
 */
using Unity.VisualScripting;
using UnityEngine;

public class HumanoidBlue : EnemiesBase
{
    public HumanoidBlue()
    {
        prefab = Framefork.Load<Entity>("prefab/HumanoidBlue");
    }
}
