#:project src/RainbowScouts.csproj
#:property PublishAot=false
// Does the loader's part, then the game's: a scout updated frame by frame.
new RainbowScouts.Loader().Load();
var scout = new Enemies.ScoutAntennaDetection();
scout.m_activeTendrils.AddRange([new(), new()]);
UnityEngine.Time.deltaTime = 0.25f;
for (var frame = 0; frame < 12; frame++)
{
    scout.UpdateTendrilState();
    Console.WriteLine(string.Join(" ", scout.m_activeTendrils.Select(tendril => tendril.m_colorDefault)));
}
