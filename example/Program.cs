/*
 * Loads each example content asset through a ContentManager rooted at the Content folder and
 * prints a one-line summary of each to the console. Load picks the reader registered for the
 * compiled asset's type, so the map, the player, the enemy and the character class each come back
 * fully built. Player and Enemy share one loop because both derive from Character.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using ParadoxesOfCausalityData;

namespace ParadoxesOfCausalityExample
{
    public static class Program
    {
        public static void Main()
        {
            ContentManager content = new ContentManager(new GameServiceContainer(), "Content");

            Map map = content.Load<Map>("Map");
            Console.WriteLine($"Map {map.Name}: {map.MapDimensions} tiles, collision {string.Join(" ", map.CollisionLayer)}, {map.EnemiesToSpawn} of {string.Join(", ", map.Enemies)}, next {map.NextMap}");

            foreach (Character character in new Character[] { content.Load<Player>("Player"), content.Load<Enemy>("Enemy") })
            {
                string animations = string.Join(", ", character.CombatSprite.Animations.Select(animation => animation.Name));
                // The null-conditional lets a character without a walking sprite, as the enemy
                // asset is tested to be, still print, showing "nothing"; GetType().Name prints
                // Player or Enemy.
                Console.WriteLine($"{character.GetType().Name} {character.AssetName}: {character.CharacterClassName} level {character.Level}, walks as {character.WalkingSprite?.TextureImageName ?? "nothing"}, fights as {character.CombatSprite.TextureName} ({animations})");
            }

            CharacterClass characterClass = content.Load<CharacterClass>("CharacterClass");
            Console.WriteLine($"Class {characterClass.Name}: speed {characterClass.Statistics.Speed}, strength {characterClass.Statistics.Strength}, worth {characterClass.ExperienceWorth}");
        }
    }
}
