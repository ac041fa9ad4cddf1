/*
 * Loads one day's PV generation from the server into an area chart and lets the user step to the
 * next or previous day. Each fetch sets the shared day field and rebuilds the chart's x-axis from
 * that day's range and tick count.
 */
using AntDesign.Charts;
using InverterMon.Shared.Models;
using Microsoft.AspNetCore.Components;
using System.Net.Http.Json;

namespace InverterMon.Client.Pages
{
    public partial class PVGenForDay : ComponentBase
    {
        [Inject] private HttpClient Http { get; set; }

        private AreaConfig aConf = new AreaConfig
        {
            Padding = "auto",
            AutoFit = true,
            XField = "Time",
            YField = "Watts",
            Smooth = false,
            Line = new AreaViewConfigLine()
            {
                Size = 1,
                Color = "#5598d7"
            },
            AreaStyle = new GraphicStyle
            {
                Fill = "l(270) 0:#ffffff 0.5:#7ec2f3 1:#1890ff"
            }
        };
        PVDay day = null;

        protected override async Task OnInitializedAsync()
        {
            await FetchForDay();
        }

        private async Task FetchForDay(int? dayNumber = null)
        {
            try
            {
                // A null dayNumber means today, as a DateOnly day number.
                day = await Http.GetFromJsonAsync<PVDay>($"api/pv-log/get-pv-for-day/{dayNumber ?? DateOnly.FromDateTime(DateTime.Now).DayNumber}");

                aConf.XAxis = new ValueCatTimeAxis
                {
                    Range = day?.GraphRange,
                    TickCount = day?.GraphTickCount
                };
            }
            catch (Exception)
            {

            }
        }

        private async Task GetNextDay()
        {
            // If no day is loaded, this is null and the fetch loads today.
            var dayNumber = day?.DayNumber + 1;
            // Clearing day first makes the null check below catch a failed load, since the catch
            // leaves day as it was.
            day = null;

            await FetchForDay(dayNumber);
            if(day == null) { 
                // Reloads the day being left, e.g. a failed fetch of 739001 reloads 739000.
                await FetchForDay(dayNumber - 1);
            }
            StateHasChanged();
        }

        private async Task GetPrevDay()
        {
            var dayNumber = day?.DayNumber - 1;
            day = null;

            await FetchForDay(dayNumber);
            if (day == null)
            {
                await FetchForDay(dayNumber + 1);
            }
            StateHasChanged();
        }
    }
}
