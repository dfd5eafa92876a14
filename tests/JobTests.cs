/*
 * Checks two things: that the module's static properties return the objects the loader assigned,
 * and where ApproachBlock's Y ends up after one Level update, given an optional entity option and
 * an optional player position.
 */
using Celeste;
using Celeste.Mod.arSEnic;
using Celeste.Mod.arSEnic.Entities;
using Xunit;

public class JobTests {
    [Fact]
    public void ModuleHandsOutWhatTheLoaderMade() {
        var module = new arSEnicModule();
        module._Settings = Activator.CreateInstance(module.SettingsType);
        module._Session = Activator.CreateInstance(module.SessionType);
        module._SaveData = Activator.CreateInstance(module.SaveDataType);
        module.Load();
        Assert.Equal([module, module._Settings, module._Session, module._SaveData],
            [arSEnicModule.Instance, arSEnicModule.Settings, arSEnicModule.Session, arSEnicModule.SaveData]);
    }

    /// <summary>
    /// The block spans X 0 to 16, so its centre is at 8. Players at 20 and at -4 are both 12 from
    /// that centre and expect the same Y of 104. With no player, the block stays at Y 100.
    /// </summary>
    [Theory]
    [InlineData(null, 8, 100)]
    [InlineData(null, 20, 104)]
    [InlineData(null, -4, 104)]
    [InlineData("range=0", 8, 100)]
    [InlineData("Yoffset=10", 30, 110)]
    [InlineData(null, null, 100)]
    public void BlockRisesAsThePlayerNears(string option, int? playerX, int blockY) {
        var data = new EntityData { Position = new(0, 100), Width = 16 };
        if (option != null) data.Values[option.Split('=')[0]] = option.Split('=')[1];
        var block = new ApproachBlock(data, new());
        var level = new Level();
        level.Add(block);
        if (playerX != null) level.Add(new Player { Position = new(playerX.Value, 0) });
        level.Update();
        Assert.Equal(blockY, block.Position.Y);
    }
}
