/*
 * Checks that Configure stores every argument, cutting the time to the minute and leaving Revision
 * at -1 when none is given, and that GetInfo returns the first asset saved under SAVE_FILENAME.
 */
using System;
using UnityEngine;
using Xunit;

namespace BuildInfo.Tests
{
    public class BuildInfoTests
    {
        [Fact]
        public void ConfigureRecordsTheBuild()
        {
            var info = new BuildInfo();
            info.Configure(new DateTime(2026, 12, 11, 9, 45, 30), "2.3.1", true, false, true, false, true, new[] { "Menu", "Level1" });

            Assert.Equal(new DateTime(2026, 12, 11, 9, 45, 0), info.TimeOfBuild);
            Assert.Equal("2.3.1", info.GameVersion);
            Assert.Equal(new[] { true, false, true, false, true }, new[] { info.DebugBuild, info.CheatBuild, info.AdTestBuild, info.SolutionBuild, info.BuildPackages });
            Assert.Equal(new[] { "Menu", "Level1" }, info.Scenes);
            Assert.Equal(-1, info.Revision);
        }

        [Fact]
        public void GetInfoLoadsTheSavedBuildOnce()
        {
            // Needs an empty Resources.Assets and no earlier GetInfo result, since both are shared
            // static state.
            Assert.Null(BuildInfo.GetInfo());
            var saved = new BuildInfo();
            Resources.Assets[BuildInfo.SAVE_FILENAME] = saved;
            Assert.Same(saved, BuildInfo.GetInfo());
            // Swapping the stored asset must not change the answer, so GetInfo must reuse its
            // first load.
            Resources.Assets[BuildInfo.SAVE_FILENAME] = new BuildInfo();
            Assert.Same(saved, BuildInfo.GetInfo());
        }
    }
}
