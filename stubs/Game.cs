// Stand-in for Rain World: its methods run their hooks only, as its simulation and drawing are not rebuilt
public class RainWorld
{
    public void OnModsInit()
    {
        On.RainWorld.Run(this);
    }
}

// A name that turns back into its text
public class Named
{
    private readonly string value;

    public Named(string value)
    {
        this.value = value;
    }

    public override string ToString()
    {
        return value;
    }
}

public class SlugcatStats
{
    public class Name : Named
    {
        public Name(string value) : base(value)
        {
        }
    }
}

public class AbstractPhysicalObject
{
    public AbstractObjectType type;

    public class AbstractObjectType : Named
    {
        public static readonly AbstractObjectType Rock = new AbstractObjectType("Rock");

        public AbstractObjectType(string value) : base(value)
        {
        }
    }
}

public class Player
{
    public SlugcatStats.Name SlugCatClass;
    public AbstractPhysicalObject objectInStomach;
    public float Submersion;
    public float customPlayerGravity = 1f;

    public void Update(bool eu)
    {
        On.Player.Run(this, eu);
    }
}

public class PlayerGraphics
{
    private readonly Player player;

    public PlayerGraphics(Player player)
    {
        this.player = player;
    }

    public SlugcatStats.Name CharacterForColor
    {
        get { return player.SlugCatClass; }
    }

    public void ApplyPalette(RoomCamera.SpriteLeaser sLeaser, RoomCamera rCam, RoomPalette palette)
    {
        On.PlayerGraphics.Run(this, sLeaser, rCam, palette);
    }
}

public class RoomCamera
{
    public class SpriteLeaser
    {
        public FSprite[] sprites;
    }
}

public class RoomPalette
{
}

// Namespaces named in the plug-in's using lines: each holds one empty class so that it exists
namespace RWCustom
{
    public class Custom
    {
    }
}

namespace Expedition
{
    public class Placeholder
    {
    }
}

namespace Menu.Remix.MixedUI
{
    public class Placeholder
    {
    }
}

namespace JollyCoop.JollyMenu
{
    public class Placeholder
    {
    }
}
