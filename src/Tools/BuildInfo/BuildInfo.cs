/*
 * Stores build metadata as a Unity asset. Configure writes a build's time, version, flags, scene
 * list and revision into fields, the read-only properties expose them, and GetInfo loads the asset
 * from Resources on first use and caches it for later calls.
 */
using System;
using UnityEngine;

namespace BuildInfo
{
    public partial class BuildInfo : ScriptableObject
    {
        public DateTime TimeOfBuild
        {
            // Seconds are not stored, so the rebuilt time always has zero seconds; a build at
            // 14:37:52 reads back as 14:37:00.
            get { return new DateTime(yearOfBuild, monthOfBuild, dayOfBuild, hourOfBuild, minuteOfBuild, 0); }
        }

        public bool DebugBuild
        {
            get { return debugBuild; }
        }

        public bool CheatBuild
        {
            get { return cheatBuild; }
        }

        public bool AdTestBuild
        {
            get { return adTestBuild; }
        }

        public bool SolutionBuild
        {
            get { return solutionBuild; }
        }

        public bool BuildPackages
        {
            get { return buildPackages; }
        }

        public int Revision
        {
            get { return revision; }
        }

        public string GameVersion
        {
            get { return gameVersion; }
        }

        public string[] Scenes
        {
            get { return scenes; }
        }

        /// <summary>
        /// The time is split into year, month, day, hour and minute fields. The scenes array
        /// reference is kept as given. Revision stays -1 unless one is passed.
        /// </summary>
        public void Configure(DateTime aTimeOfBuild, string aGameVersion, bool aDebugBuild, bool aCheatBuild, bool aAdTestBuild, bool aSolutionBuild, bool aBuildPackages, string[] aScenes, int aRevision = -1)
        {
            yearOfBuild = aTimeOfBuild.Year;
            monthOfBuild = aTimeOfBuild.Month;
            dayOfBuild = aTimeOfBuild.Day;
            hourOfBuild = aTimeOfBuild.Hour;
            minuteOfBuild = aTimeOfBuild.Minute;
            gameVersion = aGameVersion;
            debugBuild = aDebugBuild;
            cheatBuild = aCheatBuild;
            adTestBuild = aAdTestBuild;
            solutionBuild = aSolutionBuild;
            buildPackages = aBuildPackages;
            scenes = aScenes;
            revision = aRevision;
        }

        public static BuildInfo GetInfo()
        {
            // If Resources.Load finds no asset it returns null, so the next call tries to load
            // again.
            if (instance == null)
            {
                instance = Resources.Load<BuildInfo>(SAVE_FILENAME);
            }
            return instance;
        }
    }
}
