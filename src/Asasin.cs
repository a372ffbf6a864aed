/*
 * Enemy type whose constructor swaps the base prefab for Asasin's.
 */
using Unity.VisualScripting;
using UnityEngine;

public class Asasin : EnemiesBase
{
    public Asasin()
    {
        prefab = Framefork.Load<Entity>("prefab/Asasin");
    }
}
