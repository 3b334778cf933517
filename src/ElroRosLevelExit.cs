/*
 * Hooks LevelExit.Begin so that, after the normal exit begins, completing the area with ID 2
 * switches music to a custom event.
 */
using FMOD.Studio;
using Microsoft.Xna.Framework;
using Monocle;
using MonoMod.Utils;

namespace Celeste.Mod.ElroRo
{
    public class ElroRosLevelExit : Scene
    {
        public static void Load()
        {
            On.Celeste.LevelExit.Begin += Begin;
        }

        public static void Unload()
        {
            On.Celeste.LevelExit.Begin -= Begin;
        }

        public static void Begin(On.Celeste.LevelExit.orig_Begin orig, LevelExit self)
        {
            DynData<LevelExit> selfData = new DynData<LevelExit>(self);
            // Mode and session are read by field name through DynData, before orig runs.
            LevelExit.Mode mode = selfData.Get<LevelExit.Mode>("mode");
            Session session = selfData.Get<Session>("session");
            orig.Invoke(self);
            // Running after orig means this music call comes last, overriding music set earlier.
            if (mode == LevelExit.Mode.Completed && session.Area.ID == 2){
                Audio.SetMusic("event:/ElroRo/complete_area_but_caramelldansen", true, true);
            }
        }
    }
}
