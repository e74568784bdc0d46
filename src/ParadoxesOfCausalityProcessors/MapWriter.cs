/*
 * Writes a map level as a fixed sequence: name, dimensions, tile size, background, collision
 * layer, obstacle texture, player and enemy spawn positions, enemy count, the enemy list, music
 * cue and the names of the previous and next maps. Composite values go through WriteObject so that
 * their own registered writers handle them, and MapReader must read all of them in this order.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline.Processors;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;

namespace ParadoxesOfCausalityProcessors
{
    [ContentTypeWriter]
    public class MapWriter : ContentTypeWriter<ParadoxesOfCausalityData.Map>
    {
        private GameObjectWriter gameObjectWriter = null;

        protected override void Initialize(ContentCompiler compiler)
        {
            //Have to explicitly cast for some reason
            gameObjectWriter = compiler.GetTypeWriter(typeof(ParadoxesOfCausalityData.GameObject)) as GameObjectWriter;

            base.Initialize(compiler);
        }


        protected override void Write(ContentWriter output, ParadoxesOfCausalityData.Map value)
        {
            // Both dimensions must be positive. For example, a 0 by 10 or a -1 by 5 map stops the
            // build with InvalidContentException before any field of the map is written.
            if (value.MapDimensions.X <= 0 || value.MapDimensions.Y <= 0)
            {
                throw new InvalidContentException("Invalid map dimensions.");
            }

            output.Write(value.Name);
            output.WriteObject(value.MapDimensions);
            output.WriteObject(value.TileSize);
            output.Write(value.Background);
            output.WriteObject(value.CollisionLayer);
            output.Write(value.ObstacleTextureName);
            output.WriteObject(value.SpawnMapPosition);
            output.WriteObject(value.EnemySpawnPosition);
            output.Write(value.EnemiesToSpawn);
            // The enemy list goes through WriteObject, so each entry is handled by the writer
            // registered for its type, such as EnemyWriter.
            output.WriteObject(value.Enemies);
            output.Write(value.MusicCueName);
            output.Write(value.PreviousMap);
            output.Write(value.NextMap);

        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(ParadoxesOfCausalityData.Map.MapReader).AssemblyQualifiedName;
        }
    }
}
