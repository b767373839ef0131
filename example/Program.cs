// The host's part: starts The Floater, then updates one player and applies its palette
using System;
using System.Linq;
using TheFloater;

public static class Program
{
    // SLUGCAT [STOMACH_OBJECT] [SUBMERSION]
    public static void Main(string[] args)
    {
        // Calling a stub game method only runs the handlers already on its On event, so the
        // plug-in is enabled before OnModsInit runs them.
        new Initialisation().OnEnable();
        new RainWorld().OnModsInit();

        // Arguments go as in "Floater Rock 0.5": the slugcat name is required, a missing stomach
        // object gives null and a missing submersion gives 0.
        Player player = new Player
        {
            SlugCatClass = new SlugcatStats.Name(args[0]),
            objectInStomach = args.Length > 1 ? new AbstractPhysicalObject { type = new AbstractPhysicalObject.AbstractObjectType(args[1]) } : null,
            Submersion = args.Length > 2 ? float.Parse(args[2]) : 0f
        };
        player.Update(false);
        Console.WriteLine("gravity " + player.customPlayerGravity);

        FContainer container = new FContainer();
        for (int i = 0; i < 3; i++)
        {
            container.AddChild(new FSprite());
        }
        // ToArray copies the list, so index 2 keeps naming the same sprite however the container's
        // children are reordered later.
        RoomCamera.SpriteLeaser sLeaser = new RoomCamera.SpriteLeaser { sprites = container.children.ToArray() };
        new PlayerGraphics(player).ApplyPalette(sLeaser, new RoomCamera(), new RoomPalette());
        UnityEngine.Color colour = sLeaser.sprites[2].color;
        Console.WriteLine("sprite 2 colour (" + colour.r * 255 + ", " + colour.g * 255 + ", " + colour.b * 255 + ")/255");
        // Prints the draw order as original sprite indices, such as "0 2 1" once sprite 2 sits
        // behind sprite 1.
        Console.WriteLine("order " + string.Join(" ", container.children.Select(sprite => Array.IndexOf(sLeaser.sprites, sprite))));
    }
}
