/*
 * Moves an entity toward a target with a damped, speed-capped velocity and a small scale wobble,
 * then hands it to the next room. Move runs one MoveXY step per frame until it is within one unit
 * of the target. It then adds the entity to the next room in Game.roomManager.rooms, or, in the
 * last room when that room's model is a RoomPlayer, calls ExitEntity.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MoveableBalatro : MoveableBase
{
    Vector2 velocity;
    public float interval = .3f;
    public override IEnumerator Move(Vector3 target)
    {
        targetPosition = target;
        float arrivalThreshold = 1f;
        while (Vector2.Distance(transform.localPosition, targetPosition) > arrivalThreshold)
        {
            // Clamping the step to 0.01–0.02 s keeps motion steady through frame spikes.
            float deltaTime = Mathf.Clamp(Time.smoothDeltaTime, 0.01f, 0.02f);

            // With dt 0.016, exp(-0.8) is about 0.45, so roughly 45% of the old velocity carries
            // over.
            float expTimeXY = Mathf.Exp(-50 * deltaTime);

            MoveXY(deltaTime, expTimeXY);

            yield return null;
        }
        int roomIndex = Game.roomManager.rooms.IndexOf(entity.state.room);
        if (roomIndex + 1 < Game.roomManager.rooms.Count)
        {
            Game.roomManager.rooms[roomIndex + 1].AddEntity(entity);
        }
        else if (Game.roomManager.rooms[roomIndex].state.model.GetType() == typeof(RoomPlayer))
        {
            Game.roomManager.rooms[roomIndex].state.model.ExitEntity(entity);
        }
    }

    void MoveXY(float dt, float expTimeXY)
    {
        float phaseOffset = transform.position.x;
        float wave = Mathf.Sin(Time.time * 6f + phaseOffset);
        // This is 0.004 times the wave, added to the y scale every frame, so the changes build up.
        float waveHeightChange = 0.04f * wave * 0.1f;
        this.transform.localScale = new Vector3(this.transform.localScale.x, this.transform.localScale.y + waveHeightChange, this.transform.localScale.z);

        Vector2 destination = targetPosition;
        Vector2 pos = new Vector2(this.transform.localPosition.x, this.transform.localPosition.y);


        float maxPixel = this.maxVelocity * dt;
        velocity = expTimeXY * this.velocity + (1f - expTimeXY) * 35f * dt * (destination - pos);

        velocity = Vector2.ClampMagnitude(velocity, maxPixel);
        if (velocity.sqrMagnitude > maxVelocity * maxVelocity)
        {
            velocity = velocity.normalized * maxVelocity;
        }

        this.transform.localPosition += 100 * dt * (Vector3)velocity;
    }
}
