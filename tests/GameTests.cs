/*
 * Runs the game's start-up, entity movement, the fire skill and damage numbers by stepping the
 * stub engine in frames of 0.02 s. The constructor builds a fresh Game for each test. Dispose
 * destroys the rooms, then runs one frame so the queued destroys take effect and the movement
 * coroutines stop. Parallel runs are turned off because Game's fields, Time and the engine's
 * coroutine and destroy lists are static and shared by every test.
 */
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game as the Unity player does, and destroys the rooms after, which stops
/// the coroutines that move the entities.
/// </summary>
public class GameTests : IDisposable
{
    /// <summary>
    /// Counts calls to DeActivSkil, so the fire-skill test can check how many times the skill hands
    /// control back to its room model.
    /// </summary>
    class CountingRoom : RoomBase
    {
        public int deActivated;

        public override void DeActivSkil()
        {
            deActivated++;
        }
    }

    public GameTests()
    {
        new GameObject("Game").AddComponent<Game>();
    }

    public void Dispose()
    {
        Game.roomManager.rooms.ForEach(room => UnityEngine.Object.Destroy(room.gameObject));
        // Destroy only queues the rooms; this frame is needed for the engine to mark them
        // destroyed and stop the coroutines they own before the next test starts.
        Frames(1);
    }

    static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            Engine.Step(0.02f);
        }
    }

    [Fact]
    public void StartLoadsEveryClipGroupAndBothVoices()
    {
        Assert.True(GameResources.isInited);
        UnityEngine.Object[] assets = { GameResources.Audio.ApplySound, GameResources.Audio.Wrong_Error, GameResources.Audio.a, GameResources.Audio.Fire, GameResources.normalVoice, GameResources.ubiVoice };
        Assert.Equal(new[] { "ApplySound", "Wrong Error", "a", "Fire", "normalVoice", "UbiVoice" }, assets.Select(asset => asset.name));
        // A path with no matching file gives null rather than throwing.
        Assert.Null(Framefork.Load<Entity>("prefab/name"));
    }

    [Fact]
    public void StartBuildsTheRoomsAndSpawnsEachEnemyOnceIntoTheFirstRoom()
    {
        Assert.Equal(new[] { "BasicEnemies Humanoid", "HumanoidBlue HumanoidBlue", "HumanoidOrange HumanoidOrange", "Asasin Asasin", "Tank Tank" }, Game.run.entity.Select(enemy => enemy.GetType().Name + " " + enemy.prefab.name));
        Assert.Equal(new[] { typeof(RoomBase), typeof(RoomPlayer) }, Game.roomManager.roomsEntity.Select(model => model.GetType()));
        Assert.Equal(Game.roomManager.rooms, Game.roomManager.roomsEntity.Select(model => model.model));
        Assert.Equal(Game.roomManager.roomsEntity, Game.roomManager.rooms.Select(room => room.state.model));

        Room first = Game.roomManager.rooms[0];
        Entity[] entities = first.state.model.ListAction.Keys.ToArray();
        Assert.Equal(Game.run.entity, entities.Select(entity => entity.state.model));
        Assert.All(entities, entity =>
        {
            Assert.Same(entity, entity.state.view);
            Assert.Same(entity.GetComponent<MoveableBalatro>(), entity.state.moveable);
            Assert.Same(entity, entity.state.health.model);
            Assert.Same(entity, entity.state.moveable.entity);
            Assert.Same(first, entity.state.room);
        });
    }

    [Fact]
    public void EntitiesMoveThroughTheRoomsAndLeaveAtThePlayersRoom()
    {
        Room player = Game.roomManager.rooms[1];
        Entity[] entities = Game.roomManager.rooms[0].state.model.ListAction.Keys.ToArray();
        float start = entities[0].transform.localPosition.x;
        Frames(1);
        // A frame of 0.02 s moves an entity at full speed 100 * maxVelocity * 0.02 * 0.02.
        Assert.All(entities, entity => Assert.Equal(start + 0.2f, entity.transform.localPosition.x, 3));
        Assert.All(entities, entity => Assert.Same(Game.roomManager.rooms[0], entity.state.room));

        // The 1000-frame cap (20 s) ends the wait even if some entity never reaches the player's
        // room.
        for (int i = 0; i < 1000 && entities.Any(entity => entity != null); i++)
        {
            Frames(1);
        }
        Assert.All(entities, entity =>
        {
            Assert.True(entity == null);
            // entity == null holds for a destroyed object, but the C# reference is still live, so
            // its state can still be read here.
            Assert.Same(player, entity.state.room);
            Assert.True(Vector2.Distance(entity.transform.localPosition, player.transform.localPosition) <= 1f);
        });
        Assert.All(Game.roomManager.roomsEntity, model => Assert.Empty(model.ListAction));
    }

    [Fact]
    public void EntityWhoseRoomIsNotInTheListGoesOnToTheFirstRoom()
    {
        EnemiesBase enemy = Game.run.entity[0];
        Entity stray = UnityEngine.Object.Instantiate(enemy.prefab);
        stray.SetState(new EntityState { model = enemy });

        // StartCoroutine runs the first step at once, so the assertions below see the stray's room
        // without stepping a frame.
        stray.StartCoroutine(stray.state.moveable.Move(stray.transform.localPosition));

        Assert.Same(Game.roomManager.rooms[0], stray.state.room);
        Assert.Contains(stray, Game.roomManager.rooms[0].state.model.ListAction.Keys);
    }

    [Fact]
    public void FireSkillPlaysFireAndFadesEachImageInAndOutAndStartsOverWhenActivatedAgain()
    {
        CountingRoom model = new CountingRoom();
        Room room = UnityEngine.Object.Instantiate(model.prefab);
        room.SetState(new RoomeState { model = model });
        AnimScillFire fire = room.GetComponent<AnimScillFire>();

        fire.Activ();
        AudioSource source = Game.AudioManager.GetComponent<AudioSource>();
        Assert.Same(GameResources.Audio.Fire, source.clip);
        Assert.Equal(0.5f, source.volume);

        // 15 frames are 0.3 s.
        Frames(15);
        Assert.All(fire.images, image => Assert.Equal(1f, image.color.a));
        Assert.Equal(2, model.deActivated);

        fire.Activ();
        // A second Activ takes effect at once: every image's alpha drops below 0.2 with no frame
        // stepped.
        Assert.All(fire.images, image => Assert.True(image.color.a < 0.2f));

        Frames(150);
        Assert.All(fire.images, image => Assert.Equal(0f, image.color.a));
        Assert.Equal(6, model.deActivated);
        UnityEngine.Object.Destroy(room.gameObject);
    }

    [Fact]
    public void DamageNumberShowsFadesShrinksAndIsDestroyedAfterDestroyTime()
    {
        TextObject text = UnityEngine.Object.Instantiate(Framefork.Load<TextObject>("prefab/TextObject"));
        text.Init(25);
        Assert.Equal("25", text.GetComponent<TextMeshProUGUI>().text);

        // Steps until the group has faded to 0, for at most 100 frames (2 s).
        for (int i = 0; i < 100 && text.group.alpha > 0f; i++)
        {
            Frames(1);
        }
        Assert.Equal(0f, text.group.alpha);
        Assert.True(text.transform.localScale.x < 1f);

        // Alive after 45 more frames but gone after 10 more, so these two waits bracket the frame
        // on which the destroy comes due.
        Frames(45);
        Assert.True(text != null);
        Frames(10);
        Assert.True(text == null);
    }
}
