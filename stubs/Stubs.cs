// Stand-ins of the host: BepInEx and its chainloader (the start), HarmonyX on Lib.Harmony, OtherLoader.
extern alias Lib;
using System.Reflection;
foreach (var type in Assembly.GetExecutingAssembly().GetTypes())
    if (type.GetCustomAttribute<BepInEx.BepInPlugin>() != null)
        type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(System.Activator.CreateInstance(type), null);
namespace BepInEx
{
    /// <summary>
    /// Unlike BepInEx, this base class is no Unity MonoBehaviour, and its Logger is an empty,
    /// unnamed ManualLogSource without logging methods.
    /// </summary>
    public class BaseUnityPlugin { protected Logging.ManualLogSource Logger { get; } = new(); }
    public class BepInPlugin(string guid, string name, string version) : System.Attribute;
}
namespace BepInEx.Logging { public class ManualLogSource; }
namespace HarmonyLib { public class Harmony { public static void CreateAndPatchAll(Assembly assembly, string harmonyInstanceId) => new Lib::HarmonyLib.Harmony(harmonyInstanceId).PatchAll(assembly); } }
namespace OtherLoader { public class OtherLoader { public static void RegisterDirectLoad(string path, string guid, string dependancies, string loadFirst, string loadAny, string loadLast) => System.Console.WriteLine($"{guid} loads {System.IO.Path.Combine(path, loadAny)}"); } }
