# The tests: runs Example.cs once for each way through Destroy's wait and checks what it prints.
pass=0 fail=0
for c in "Mesh wnd_mega_win 5.1" "Mesh wnd_none 3.1" "Billboard wnd_mega_win 3.1"; do
	set -- $c
	out=$(dotnet run -- $1 $2 200 255)
	if [ "$(echo "$out" | head -1)" = "Alpha 0 0 after $3s, destroyed: True" ] && grep -qF "\"$(echo "$out" | sed -n 2p)\"" src/Feedbacks.cs; then
		pass=$((pass + 1))
	else
		fail=$((fail + 1))
		echo "FAIL $c: $out"
	fi
done
echo "$pass passed, $fail failed"
[ $fail = 0 ]
