/// <summary>
/// Enemy model base that registers each instance in Game.run.entity; subclass constructors then
/// replace prefab.
/// </summary>
public abstract class EnemiesBase
{
    public Entity prefab;
    public EnemiesBase()
    {
        prefab = Framefork.Load<Entity>("prefab/name");
        Game.run.entity.Add(this);
    }
}
