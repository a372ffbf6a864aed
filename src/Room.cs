using UnityEngine;

public class Room : MonoBehaviour
{
    public RoomeState state;

    public void SetState(RoomeState roomeState)
    {
        state = roomeState;
        state.model.model = this;
        foreach (AnimActivScill scill in GetComponentsInChildren<AnimActivScill>())
        {
            scill.model = this;
        }
    }

    /// <summary>
    /// Takes the entity from the room it was in and moves it toward this room.
    /// </summary>
    public void AddEntity(Entity entity)
    {
        if (entity.state.room != null)
        {
            entity.state.room.state.model.ListAction.Remove(entity);
        }
        entity.state.room = this;
        state.model.EnterEntity(entity);
        state.model.ListAction[entity] = StartCoroutine(entity.state.moveable.Move(transform.localPosition));
    }
}
