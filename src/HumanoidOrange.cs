/*
 * Enemy type whose constructor swaps the base prefab for HumanoidOrange's.
 */
using Unity.VisualScripting;
using UnityEngine;
public class HumanoidOrange : EnemiesBase
{
    public HumanoidOrange()
    {
        prefab = Framefork.Load<Entity>("prefab/HumanoidOrange");
    }
}
