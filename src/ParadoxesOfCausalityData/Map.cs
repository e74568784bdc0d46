/*
 * Describes a tile map and reads it from compiled content in one pass: name, grid and tile size,
 * background, a flat collision array, obstacle texture, two spawn points, enemy spawn count and
 * enemy asset names, music cue, and the names of the previous and next maps. The reader sets each
 * property once in declaration order, which is the order the stream carries them.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace ParadoxesOfCausalityData
{
    public class Map
    {
        public string Name { get; set; }

        public Point MapDimensions { get; set; }

        public Point TileSize { get; set; }

        public string Background { get; set; }

        /// <summary>
        /// Flat array with one value per tile; the tests pair a 4 by 3 map with 12 entries.
        /// </summary>
        public int[] CollisionLayer { get; set; }

        public string ObstacleTextureName { get; set; }

        public Point SpawnMapPosition { get; set; }

        public Point EnemySpawnPosition { get; set; }

        public int EnemiesToSpawn { get; set; }

        public List<string> Enemies { get; set; }

        public string MusicCueName { get; set; }

        public string PreviousMap { get; set; }

        public string NextMap { get; set; }

        public class MapReader : ContentTypeReader<Map>
        {
            protected override Map Read(ContentReader input, Map existingInstance)
            {
                Map map = existingInstance ?? new Map();

                map.Name = input.ReadString();
                map.MapDimensions = input.ReadObject<Point>();
                map.TileSize = input.ReadObject<Point>();
                map.Background = input.ReadString();
                // The array length comes from the stream, not from MapDimensions, and the two are
                // not checked against each other here.
                map.CollisionLayer = input.ReadObject<int[]>();
                map.ObstacleTextureName = input.ReadString();
                map.SpawnMapPosition = input.ReadObject<Point>();
                map.EnemySpawnPosition = input.ReadObject<Point>();
                map.EnemiesToSpawn = input.ReadInt32();
                // Enemies holds asset names, such as "Enemy" in the tests; EnemiesToSpawn is a
                // separate count, not this list's length.
                map.Enemies = input.ReadObject<List<string>>();
                map.MusicCueName = input.ReadString();
                map.PreviousMap = input.ReadString();
                map.NextMap = input.ReadString();

                return map;
            }
        }
    }
}
