/*
 * Runs the mod outside the game: it fills the module's settings, session and save data as the
 * loader would, then loads the module. It then builds the approach block from the command-line
 * options and prints the block's Y after each player X that is given.
 */
#:project ../arSEnic.csproj
#:property PublishAot=false
// The mod loader's part.
using System.Reflection;
using Celeste;
using Celeste.Mod.arSEnic;
using Celeste.Mod.Entities;
using Microsoft.Xna.Framework;

var module = new arSEnicModule();
module._Settings = Activator.CreateInstance(module.SettingsType);
module._Session = Activator.CreateInstance(module.SessionType);
module._SaveData = Activator.CreateInstance(module.SaveDataType);
module.Load();
Console.WriteLine($"{arSEnicModule.Settings}, {arSEnicModule.Session}, {arSEnicModule.SaveData}");

var data = new EntityData { Position = new(0, 100), Width = 16 };
// Arguments containing '=' become entity options kept as strings, which EntityData.Int and Float
// convert; any text after a second '=' is dropped.
foreach (var option in args.Where(a => a.Contains('=')).Select(a => a.Split('=')))
    data.Values[option[0]] = option[1];
// Single throws unless exactly one type carries this entity ID.
var type = typeof(arSEnicModule).Assembly.GetTypes().Single(t => t.GetCustomAttribute<CustomEntityAttribute>()?.ID == "arSEnic/approachBlock");
var block = (StarJumpBlock)Activator.CreateInstance(type, data, Vector2.Zero)!;
var player = new Player();
var level = new Level();
level.Add(block);
level.Add(player);
foreach (var x in args.Where(a => !a.Contains('='))) {
    player.Position.X = float.Parse(x);
    level.Update();
    Console.WriteLine($"X {player.Center.X}: Y {block.Position.Y}");
}
module.Unload();
