# Types frames into the start; one check a job.
out=$({ printf '1\n-0.5\nfire\n1\nfire\n'; yes '' | head -99; } | dotnet run | tr -d '(),')
pass=0 fail=0
check() { [ "$2" = "$3" ] && pass=$((pass + 1)) || { fail=$((fail + 1)); echo "FAIL $1: $2"; }; }
frames() { sed -n "$1p" <<<"$out" | cut -d' ' -f"$2" | paste -sd' '; }
check aim "$(frames 2,3 2)" "0.10 0.05"
check throw "$(frames 4,7 2,4)" "0.05 0.00 0.05 0.20 0.05 0.39 0.05 0.57"
check follow "$(frames 5 6-8)" "0.00 2.00 -4.80"
check reset "$(grep -c Load <<<"$out") $(frames '$' 2-4)" "2 0.00 0.00 0.00"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
