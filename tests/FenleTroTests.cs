using System;
using UnityEngine;
using Xunit;

namespace FenleTro.Tests
{
    public class FenleTroTests
    {
        [Fact]
        public void ConfigureRecordsTheBuild()
        {
            var info = new FenleTro();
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
            Assert.Null(FenleTro.GetInfo());
            var saved = new FenleTro();
            Resources.Assets[FenleTro.SAVE_FILENAME] = saved;
            Assert.Same(saved, FenleTro.GetInfo());
            Resources.Assets[FenleTro.SAVE_FILENAME] = new FenleTro();
            Assert.Same(saved, FenleTro.GetInfo());
        }
    }
}
