// A stand-in for the game server: the mod's files import these namespaces of the server's but call
// nothing from them, and C# refuses a using of a namespace that holds no type, so each holds one
// internal marker type and nothing else.
namespace Eco.Core.Controller { internal class Marker { } }
namespace Eco.Gameplay.Economy { internal class Marker { } }
namespace Eco.Gameplay.Minimap { internal class Marker { } }
namespace Eco.Gameplay.Modules { internal class Marker { } }
namespace Eco.Gameplay.Occupancy { internal class Marker { } }
namespace Eco.Gameplay.Pipes.Gases { internal class Marker { } }
namespace Eco.Gameplay.Pipes.LiquidComponents { internal class Marker { } }
namespace Eco.Gameplay.Players { internal class Marker { } }
namespace Eco.Gameplay.Property { internal class Marker { } }
namespace Eco.Shared { internal class Marker { } }
namespace Eco.Shared.Items { internal class Marker { } }
namespace Eco.Shared.Utils { internal class Marker { } }
namespace Eco.Shared.View { internal class Marker { } }
namespace Eco.World { internal class Marker { } }
namespace Eco.World.Blocks { internal class Marker { } }
