// Plays the Unity player's part: the scene's one object "Game", frames of 0.02 s, and a click.
using System.Linq;
using TMPro;
using UnityEngine;
using static System.Console;

// Each step of the stub engine advances Time.time by this many seconds.
const float frameTime = 0.02f;

new GameObject("Game").AddComponent<Game>();

int frame = 0;
// Stops once no room model still tracks an entity, or after 2000 frames (40 s) if some never
// arrive.
while (frame < 2000 && Game.roomManager.rooms.Exists(room => room.state.model.ListAction.Count > 0))
{
    // Prints every 25 frames, i.e. every 0.5 s: for each room, the x position of each entity it
    // tracks.
    if (frame % 25 == 0)
    {
        WriteLine($"{frame * frameTime:0.00} s");
        foreach (Room room in Game.roomManager.rooms)
        {
            WriteLine($"  {room.state.model.GetType().Name}: {string.Join(" ", room.state.model.ListAction.Keys.Select(entity => entity.transform.localPosition.x.ToString("0.00")))}");
        }
    }
    Engine.Step(frameTime);
    frame++;
}
WriteLine($"{frame * frameTime:0.00} s: every entity has left through the player's room");

AnimScillFire fire = Game.roomManager.rooms[0].GetComponent<AnimScillFire>();
WriteLine("Click on the first room's skill");
fire.Activ();
string alpha = null;
for (int i = 0; i < 200; i++)
{
    // Alpha is read as two-decimal text, so a line is printed only when the visible value changes
    // over these 200 frames (4 s).
    string shown = fire.images[0].color.a.ToString("0.00");
    if (shown != alpha)
    {
        alpha = shown;
        WriteLine($"  image alpha {alpha}");
    }
    Engine.Step(frameTime);
}

TextObject text = Object.Instantiate(Framefork.Load<TextObject>("prefab/TextObject"));
text.Init(25);
// text becomes equal to null once the engine has destroyed it, because the stub's == treats a
// destroyed Object as null, and that ends the loop early.
for (int i = 0; i < 200 && text != null; i++)
{
    if (i % 10 == 0)
    {
        WriteLine($"  damage {text.GetComponent<TextMeshProUGUI>().text}: alpha {text.group.alpha:0.00}, scale {text.transform.localScale.x:0.00}");
    }
    Engine.Step(frameTime);
}
WriteLine(text == null ? "  damage number destroyed" : "  damage number still shown");
