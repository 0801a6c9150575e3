// Namespaces that the scripts name in a using and that hold nothing the scripts call.
namespace Matchmaker.Common { }
namespace MatchVS.MatchCommands { }
namespace GameData.Scripts { }
