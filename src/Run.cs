/*
 * Game.Awake spawns one entity into the first room for each model in this list.
 */
using System.Collections.Generic;

public class Run
{
    public List<EnemiesBase> entity = new List<EnemiesBase>();
}
