out=$(printf '2 0 0 0 0\n0 .5 0 0 0\n0 0 1 3 8\n0 0 0 0 0\n' | dotnet run)
failed=0
for expected in '<0, 2, 0> trail 100 10' '<0, 4, 0> trail 100 5' '<0, 2, 0> trail 0 0' 'up <0, 1, 0>*up <0.6, 0.8, 0>' 'camera <0, 9, -10>' 'pointer <3, 12, -1>'; do
	case $out in *$expected*) ;; *) failed=$((failed+1)); echo "FAIL $expected" ;; esac
done
echo "$((6-failed)) passed, $failed failed"
[ $failed = 0 ]
