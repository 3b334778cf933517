// Stand-in for Celeste, Everest and MonoMod, which are not to be had here: only what src/ calls.
// The start does Everest's part (create and load the module) and the game's (begin a level exit).
using System;
using System.Reflection;
using Celeste;
using Celeste.Mod.ElroRo;

new ElroRoModule().Load();
new LevelExit(Enum.Parse<LevelExit.Mode>(args[0]), new Session { Area = new AreaKey { ID = int.Parse(args[1]) } }).Begin();
Console.WriteLine(Audio.CurrentMusic);

namespace FMOD.Studio { }
namespace Microsoft.Xna.Framework { }
namespace Monocle { public class Scene { } }
namespace MonoMod.Utils
{
    public class DynData<T>(T target)
    {
        public V Get<V>(string name) => (V)typeof(T).GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
    }
}
namespace On.Celeste
{
    public static class LevelExit
    {
        public delegate void orig_Begin(global::Celeste.LevelExit self);
        public static Action<orig_Begin, global::Celeste.LevelExit> Begin;
    }
}
namespace Celeste.Mod { public abstract class EverestModule { public abstract void Load(); public abstract void Unload(); } }
namespace Celeste
{
    public struct AreaKey { public int ID; }
    public class Session { public AreaKey Area; }
    public static class Audio
    {
        public static string CurrentMusic;
        public static void SetMusic(string path, bool startPlaying, bool allowFadeOut) => CurrentMusic = path;
    }
    public class LevelExit(LevelExit.Mode mode, Session session)
    {
        public enum Mode { Completed, GiveUp }
        private readonly Mode mode = mode;
        private readonly Session session = session;
        /// <summary>
        /// The original handed to a hook is empty, so calling it runs none of the game's exit.
        /// </summary>
        public void Begin() => On.Celeste.LevelExit.Begin?.Invoke(self => { }, this);
    }
}
