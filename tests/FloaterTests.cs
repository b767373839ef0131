/*
 * Checks the plug-in two ways: once through the stub game, with the plug-in enabled and its hooks
 * run by the game methods, and then by calling the hook methods directly with an empty original.
 * MakePlayer builds a player from a slugcat name, an optional stomach object and a submersion, and
 * MakeLeaser fills a container with three sprites. The first test also reads the console, where
 * the stub logger writes its lines.
 */
using System;
using System.IO;
using System.Linq;
using TheFloater;
using Xunit;

public class FloaterTests
{
    static Player MakePlayer(string slugcat, string stomach = null, float submersion = 0f)
    {
        return new Player
        {
            SlugCatClass = new SlugcatStats.Name(slugcat),
            objectInStomach = stomach == null ? null : new AbstractPhysicalObject { type = new AbstractPhysicalObject.AbstractObjectType(stomach) },
            Submersion = submersion
        };
    }

    static RoomCamera.SpriteLeaser MakeLeaser(FContainer container)
    {
        for (int i = 0; i < 3; i++)
        {
            container.AddChild(new FSprite());
        }
        return new RoomCamera.SpriteLeaser { sprites = container.children.ToArray() };
    }

    [Fact]
    public void StartHooksUpdateAndPaletteAndLogsEach()
    {
        var log = new StringWriter();
        // Console.SetOut swaps the output for the whole process, so the log sees every line the
        // stub logger writes from here on.
        Console.SetOut(log);
        new Initialisation().OnEnable();
        new RainWorld().OnModsInit();
        Player player = MakePlayer("Floater");
        player.Update(false);
        var leaser = MakeLeaser(new FContainer());
        new PlayerGraphics(player).ApplyPalette(leaser, new RoomCamera(), new RoomPalette());

        Assert.Equal(0.4f, player.customPlayerGravity);
        Assert.Equal(122f / 255f, leaser.sprites[2].color.b);
        Assert.Contains("[Info] Floater OnModsInit", log.ToString());
        Assert.Contains("[Info] Floater PlayerGraphics_ApplyPalette", log.ToString());
        Assert.Contains("[Info] Floater Abilities Applied", log.ToString());
    }

    /// <summary>
    /// Rows expect 0.4 for the three Floater names with nothing swallowed, a higher value with a
    /// rock that changes with submersion, no change with a spear, and 1 for another slugcat. The
    /// floats are compared exactly.
    /// </summary>
    [Theory]
    [InlineData("Floater", null, 0f, 0.4f)]
    [InlineData("FinalFloater", null, 0f, 0.4f)]
    [InlineData("FirstFloater", null, 0f, 0.4f)]
    [InlineData("Floater", "Rock", 0f, 0.6f)]
    [InlineData("Floater", "Rock", 0.5f, 0.9f)]
    [InlineData("Floater", "Rock", -0.5f, 0.7f)]
    [InlineData("Floater", "Spear", 0.5f, 0.4f)]
    [InlineData("White", "Rock", 0.5f, 1f)]
    public void GravityFollowsSlugcatStomachAndSubmersion(string slugcat, string stomach, float submersion, float gravity)
    {
        Player player = MakePlayer(slugcat, stomach, submersion);
        new Abilities().Player_Update((self, eu) => { }, player, false);
        Assert.Equal(gravity, player.customPlayerGravity);
    }

    [Theory]
    [InlineData("Floater", 189f, 255f, 122f, 0, 2, 1)]
    [InlineData("FinalFloater", 189f, 255f, 122f, 0, 2, 1)]
    [InlineData("FirstFloater", 255f, 208f, 0f, 0, 2, 1)]
    [InlineData("White", 0f, 0f, 0f, 0, 1, 2)]
    public void PaletteColoursSpriteTwoAndMovesItBehindSpriteOneForFloatersOnly(string slugcat, float r, float g, float b, params int[] order)
    {
        var container = new FContainer();
        var leaser = MakeLeaser(container);
        new Cosmetics().PlayerGraphics_ApplyPalette((self, s, c, p) => { }, new PlayerGraphics(MakePlayer(slugcat)), leaser, new RoomCamera(), new RoomPalette());

        var colour = leaser.sprites[2].color;
        Assert.Equal(new[] { r / 255f, g / 255f, b / 255f }, new[] { colour.r, colour.g, colour.b });
        // FSprite does not override Equals, so this checks that the same sprite objects stand at
        // each position.
        Assert.Equal(order.Select(i => leaser.sprites[i]), container.children);
    }
}
