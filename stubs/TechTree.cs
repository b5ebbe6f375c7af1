// A stand-in for the game server's own tech tree: only the types the mod's recipes name, each with
// its base and nothing else. Not the server.
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;

namespace Eco.Mods.TechTree
{
    public class IronBarItem : Item { }
    public class PaperItem : Item { }
    public class TallowItem : Item { }
    public class CoalItem : Item { }
    public class PapayaItem : Item { }
    public class BeetItem : Item { }
    public class SandstoneItem : Item { }
    public class HuckleberriesItem : Item { }
    public class ClamItem : Item { }
    public class UrchinItem : Item { }
    public class NailItem : Item { }
    public class CopperBarItem : Item { }
    public class RedwoodLogItem : Item { }
    public class PaperMillingSkill : Skill { }
    public class PaperMillingLavishResourcesTalent : Talent { }
    public class PaperMillingFocusedSpeedTalent : Talent { }
    public class PaperMillingParallelSpeedTalent : Talent { }
    public abstract class CarpentryTableObject : WorldObject { }
}
