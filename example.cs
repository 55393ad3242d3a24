/*
 * Prints a Flashlight's intensity after each of four 0.1-second updates, then again after toggling
 * it.
 */
#:project src
using Microsoft.Xna.Framework;
using WOWengine;

var light = new Flashlight();
for (int i = 0; i < 4; i++)
{
    light.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(0.1)));
    Console.WriteLine(light.GetIntensity());
}
light.Toggle();
Console.WriteLine(light.GetIntensity());
