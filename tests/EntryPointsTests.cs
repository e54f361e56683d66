/*
 * Runs EntryPoints against the files in the example folder, covering resource order, recounting
 * after an edit, trailing-comma parsing and a missing file.
 */
using System;
using System.IO;
using System.Text.Json.Nodes;
using Xunit;

namespace YYPSerialiser.Tests
{
    public class EntryPointsTests
    {
        /// <summary>
        /// Goes up four folders from the test build output, then into example.
        /// </summary>
        private static readonly string ExampleFolder = Path.Combine(AppContext.BaseDirectory, "../../../../example");

        [Fact]
        public void LoadProjectStoresEachResourceAndUpdatesTheCount()
        {
            var (project, updateStats) = EntryPoints.LoadProject(Path.Combine(ExampleFolder, "Example.yyp"), 2);
            var resources = ((JsonNode)project)["resources"].AsArray();
            Assert.Equal("player", (string)resources[0]["resource"]["name"]);
            Assert.Equal("move", (string)resources[1]["resource"]["name"]);
            // After dropping one of the two resources, updateStats must recount from the live
            // array, so resourceCount becomes 1.
            resources.RemoveAt(0);
            updateStats();
            Assert.Equal(1, (int)((JsonNode)project)["resourceCount"]);
        }

        [Fact]
        public void LoadResourceFileReadsTrailingCommasAndThrowsOnAMissingFile()
        {
            var resource = (JsonNode)EntryPoints.LoadResourceFile(Path.Combine(ExampleFolder, "scripts/move/move.yy"));
            Assert.Equal(4, (int)resource["speed"]);
            Assert.Throws<FileNotFoundException>(() => EntryPoints.LoadResourceFile(Path.Combine(ExampleFolder, "missing.yy")));
        }
    }
}
