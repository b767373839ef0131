// Stand-in for the On. hooks that MonoMod generates from the game: calling a game method runs the hooks added to it, each handed the original, which is empty
namespace On
{
    public static class RainWorld
    {
        public delegate void orig_OnModsInit(global::RainWorld self);
        public delegate void hook_OnModsInit(orig_OnModsInit orig, global::RainWorld self);
        public static event hook_OnModsInit OnModsInit;

        internal static void Run(global::RainWorld self)
        {
            // Each hook added runs here in the order it was added, each with its own empty
            // original; in MonoMod only the last-added hook is called, and its orig calls the
            // earlier hooks and then the game.
            OnModsInit?.Invoke(s => { }, self);
        }
    }

    public static class Player
    {
        public delegate void orig_Update(global::Player self, bool eu);
        public delegate void hook_Update(orig_Update orig, global::Player self, bool eu);
        public static event hook_Update Update;

        internal static void Run(global::Player self, bool eu)
        {
            Update?.Invoke((s, e) => { }, self, eu);
        }
    }

    public static class PlayerGraphics
    {
        public delegate void orig_ApplyPalette(global::PlayerGraphics self, RoomCamera.SpriteLeaser sLeaser, RoomCamera rCam, RoomPalette palette);
        public delegate void hook_ApplyPalette(orig_ApplyPalette orig, global::PlayerGraphics self, RoomCamera.SpriteLeaser sLeaser, RoomCamera rCam, RoomPalette palette);
        public static event hook_ApplyPalette ApplyPalette;

        internal static void Run(global::PlayerGraphics self, RoomCamera.SpriteLeaser sLeaser, RoomCamera rCam, RoomPalette palette)
        {
            ApplyPalette?.Invoke((s, l, c, p) => { }, self, sLeaser, rCam, palette);
        }
    }
}
