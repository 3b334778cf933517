/*
 * Hooks the level-exit behavior on module load and removes it on unload, keeping a static instance
 * reference.
 */
namespace Celeste.Mod.ElroRo
{
    public class ElroRoModule : EverestModule
    {
        public static ElroRoModule Instance;
        public ElroRoModule()
        {
            Instance = this;
        }

        public override void Load()
        {
            ElroRosLevelExit.Load();
        }

        public override void Unload()
        {
            ElroRosLevelExit.Unload();
        }
    }
}
