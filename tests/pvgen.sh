set -e
cd stubs/InverterMon.Server
dotnet build
dotnet run --no-build -- --environment Development &
trap "kill $!" EXIT
sleep 9
for i in 1 2 3; do
    chromium --headless --no-sandbox --incognito --virtual-time-budget=60000 --dump-dom http://localhost:5000/pvgen
done | grep '<b>6.3</b>'
