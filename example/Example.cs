/*
 * Records a build from the command line, stores it where GetInfo looks, then prints what GetInfo
 * returns.
 */
#:project ../src/BuildInfo.csproj
using UnityEngine;

// Unity's build step.
var asset = new BuildInfo.BuildInfo();
asset.Configure(DateTime.Now, args[0], true, false, false, false, true, args[2..], int.Parse(args[1]));
Resources.Assets[BuildInfo.BuildInfo.SAVE_FILENAME] = asset;

var info = BuildInfo.BuildInfo.GetInfo();
Console.WriteLine($"{info.TimeOfBuild:yyyy-MM-dd HH:mm} version {info.GameVersion} revision {info.Revision}");
Console.WriteLine($"debug {info.DebugBuild} cheat {info.CheatBuild} adTest {info.AdTestBuild} solution {info.SolutionBuild} packages {info.BuildPackages}");
Console.WriteLine("scenes " + string.Join(" ", info.Scenes));
