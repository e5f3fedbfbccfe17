dotnet build
python3 -m http.server 8765 2> server.log &
(sleep 15; kill $!; sleep 20; echo) | timeout 60 dotnet run --no-build -- http://127.0.0.1:8765/ 7 42 2> run.log
grep -q POST server.log && [ $(grep -c Failed run.log) = 1 ] && echo '1 passed, 0 failed'
