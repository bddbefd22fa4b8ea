/*
 * Keeps a build's record as serialized fields: the time split into year through minute, so seconds
 * are dropped, plus revision, five flags, version and scenes.
 */
using UnityEngine;

namespace BuildInfo
{
    public partial class BuildInfo
    {
        public const string SAVE_FILENAME = "BuildInfo";

        private static BuildInfo instance;

        [SerializeField] private int yearOfBuild, monthOfBuild, dayOfBuild, hourOfBuild, minuteOfBuild, revision;
        [SerializeField] private bool debugBuild, cheatBuild, adTestBuild, solutionBuild, buildPackages;
        [SerializeField] private string gameVersion;
        [SerializeField] private string[] scenes;
    }
}
