if [ "$(dotnet run -- -5 3 10 8 10 6)" = "$(printf '%s\n' '-1 8' '3 13' '7 8' '11 13' '15 8' '-1 13')" ]
then echo "1 passed, 0 failed"
else echo "0 passed, 1 failed"; exit 1
fi
