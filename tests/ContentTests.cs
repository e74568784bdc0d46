/*
 * Loads the compiled example assets and checks every value the readers produce, including null
 * sprites an asset leaves out. A theory rewrites the example map XML with bad dimensions, builds
 * it with the content builder as a separate dotnet process using the processor assembly, and
 * checks the build log for the failure. Paths to the example map and the builder come from
 * assembly metadata read by Setting.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using ParadoxesOfCausalityData;
using Xunit;

namespace ParadoxesOfCausalityTests
{
    public class ContentTests
    {
        /// <summary>
        /// xUnit makes a new class instance per test, so each test gets its own ContentManager and
        /// its own cache of loaded assets.
        /// </summary>
        private readonly ContentManager content = new ContentManager(new GameServiceContainer(), "Content");

        [Fact]
        public void MapLoadsWithEveryValue()
        {
            Map map = content.Load<Map>("Map");

            // Tuples compare element by element, so one assertion checks several properties and a
            // failure shows all of them.
            Assert.Equal(("Courtyard", "CourtyardBackground", "Rock", 2), (map.Name, map.Background, map.ObstacleTextureName, map.EnemiesToSpawn));
            Assert.Equal(new[] { new Point(4, 3), new Point(32, 32), new Point(1, 1), new Point(2, 2) }, new[] { map.MapDimensions, map.TileSize, map.SpawnMapPosition, map.EnemySpawnPosition });
            // Twelve entries, one per tile of the 4 by 3 map.
            Assert.Equal(new[] { 1, 1, 1, 1, 0, 0, 1, 0, 1, 0, 0, 1 }, map.CollisionLayer);
            // Appending the three single strings to Enemies checks the list and the trailing map
            // strings together, in stream order.
            Assert.Equal(new[] { "Enemy", "CourtyardTheme", "Gate", "Tower" }, map.Enemies.Append(map.MusicCueName).Append(map.PreviousMap).Append(map.NextMap));
        }

        [Fact]
        public void PlayerLoadsWithItsCharacterAndSprites()
        {
            Player player = content.Load<Player>("Player");
            Sprite walking = player.WalkingSprite;
            AnimatingSprite combat = player.CombatSprite;

            Assert.Equal(("Player", "Fireball", "Mage", 3), (player.AssetName, player.ProjectileTextureName, player.CharacterClassName, player.Level));
            Assert.Equal(("Ada", "AdaPortrait", "Staff", "FireSkill"), (player.Name, player.PortraitName, player.WeaponTextureName, player.SkillTextureName));
            Assert.Equal(("PlayerWalk", 48, 32, 1.5f, 3), (walking.TextureImageName, walking.SpriteHeight, walking.SpriteWidth, walking.Scale, walking.FramesPerMovement));
            Assert.Equal((3, 6, 0, 9, 12), (walking.LeftMovementStartIndex, walking.RightMovementStartIndex, walking.DownMovementStartIndex, walking.UpMovementStartIndex, walking.Frames));
            // The player has a walking sprite but no character sprite, so this checks that a null
            // sprite reads back as null.
            Assert.Null(player.CharacterSprite);
            Assert.Equal(("PlayerCombat", new Point(64, 64), 4, new Vector2(0, 8)), (combat.TextureName, combat.FrameDimensions, combat.FramesPerRow, combat.SourceOffset));
            // Projecting each Animation to a tuple makes the list compare by value.
            Assert.Equal(new[] { ("Idle", 1, 4, 100, true), ("Attack", 5, 8, 60, false) }, combat.Animations.Select(a => (a.Name, a.StartingFrame, a.EndingFrame, a.Interval, a.IsLoop)));
        }

        [Fact]
        public void EnemyLoadsWithItsCharacterAndNullSprites()
        {
            Enemy enemy = content.Load<Enemy>("Enemy");

            Assert.Equal(("Enemy", "Arrow", "Archer", 2), (enemy.AssetName, enemy.ProjectileTextureName, enemy.CharacterClassName, enemy.Level));
            Assert.Equal((0.25f, 0.5f), (enemy.FleePercentage, enemy.HealthThresholdPercentage));
            // Single also asserts the enemy has exactly one animation.
            Assert.Equal(("SkeletonCombat", string.Empty), (enemy.CombatSprite.TextureName, enemy.CombatSprite.Animations.Single().Name));
            // A new Sprite[2] holds two nulls, so this asserts both sprites are null.
            Assert.Equal(new Sprite[2], new[] { enemy.WalkingSprite, enemy.CharacterSprite });
        }

        [Fact]
        public void CharacterClassLoadsWithItsStatistics()
        {
            CharacterClass characterClass = content.Load<CharacterClass>("CharacterClass");
            CharacterStatistics statistics = characterClass.Statistics;

            Assert.Equal(("Mage", 120), (characterClass.Name, characterClass.ExperienceWorth));
            Assert.Equal((4, 2, 3, 5, 7), (statistics.Speed, statistics.Strength, statistics.Vitality, statistics.Agility, statistics.Perception));
        }

        [Theory]
        [InlineData("0 3")]
        [InlineData("4 -1")]
        public void MapWithoutPositiveDimensionsFailsToBuild(string dimensions)
        {
            // Each case builds in its own temporary directory, so the two inline cases never share
            // files or output.
            string directory = Directory.CreateTempSubdirectory().FullName;
            // Keeping the tags in the search text limits the replacement to the MapDimensions
            // value; "0 3" and "4 -1" each make one dimension non-positive.
            string map = File.ReadAllText(Setting("ExampleMap")).Replace("<MapDimensions>4 3<", $"<MapDimensions>{dimensions}<");
            File.WriteAllText(Path.Combine(directory, "Map.xml"), map);
            // The processor assembly is taken from beside the test binaries and passed with
            // /reference so the builder can process the map type.
            string processors = Path.Combine(AppContext.BaseDirectory, "ParadoxesOfCausalityProcessors.dll");
            string arguments = $"\"{Setting("Mgcb")}\" \"/reference:{processors}\" /importer:XmlImporter /processor:PassThroughProcessor /build:Map.xml";

            using Process mgcb = Process.Start(new ProcessStartInfo("dotnet", arguments) { WorkingDirectory = directory, RedirectStandardOutput = true });
            // Reading standard output to the end waits until the builder closes its output, so the
            // assertions see the whole log.
            string output = mgcb.StandardOutput.ReadToEnd();

            // Both the validation message and the summary of one failed and no succeeded items
            // must appear.
            Assert.Contains("Invalid map dimensions.", output);
            Assert.Contains("Build 0 succeeded, 1 failed.", output);
        }

        /// <summary>
        /// Looks up a build-time AssemblyMetadata value by key; Single throws if the key is missing
        /// or repeated, failing the test before the build starts.
        /// </summary>
        private static string Setting(string key)
        {
            return typeof(ContentTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == key).Value;
        }
    }
}
