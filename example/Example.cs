#:project ../src/FenleTro.csproj
using UnityEngine;

// Unity's build step.
var asset = new FenleTro.FenleTro();
asset.Configure(DateTime.Now, args[0], true, false, false, false, true, args[2..], int.Parse(args[1]));
Resources.Assets[FenleTro.FenleTro.SAVE_FILENAME] = asset;

var info = FenleTro.FenleTro.GetInfo();
Console.WriteLine($"{info.TimeOfBuild:yyyy-MM-dd HH:mm} version {info.GameVersion} revision {info.Revision}");
Console.WriteLine($"debug {info.DebugBuild} cheat {info.CheatBuild} adTest {info.AdTestBuild} solution {info.SolutionBuild} packages {info.BuildPackages}");
Console.WriteLine("scenes " + string.Join(" ", info.Scenes));
