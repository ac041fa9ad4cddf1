// Stand-in for the InverterMon server: hosts the client, serves pv-log.json.
using InverterMon.Shared.Models;
using System.Text.Json;

var app = WebApplication.Create(args);
var log = JsonSerializer.Deserialize<Dictionary<string, int>[]>(File.ReadAllText("pv-log.json"));

app.UseStaticFiles(new StaticFileOptions { ServeUnknownFileTypes = true });
app.MapGet("/api/pv-log/get-pv-for-day/{dayNumber}", (int dayNumber) =>
{
    var index = DateOnly.FromDateTime(DateTime.Now).DayNumber - dayNumber;
    if (index < 0 || index >= log.Length)
        return Results.NotFound();
    var peaks = log[index];
    return Results.Ok(new PVDay
    {
        DayNumber = dayNumber,
        DayName = DateOnly.FromDayNumber(dayNumber).ToLongDateString(),
        WattPeaks = peaks.Select(p => new PVDay.WattPeak { Time = p.Key, Watts = p.Value }),
        TotalKiloWattHours = peaks.Values.Sum() / 1000.0
    });
});
app.MapFallbackToFile("index.html");
app.Run();
