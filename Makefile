all:
	mkdir -p build/tests
	mcs -out:build/TestHarness.exe TestHarness/*.cs
	mcs -t:library -r:build/TestHarness.exe -out:build/tests/Tests.dll Tests/*.cs

test: all
	mkdir -p build/empty && cd build && mono TestHarness.exe empty
	cd build && mono TestHarness.exe tests >out.txt; s=$$?; cat out.txt; exit $$s
	for s in "Attempting to load Tests" "TestThrows threw simulated exception" "TestThrows failed" "TestPasses passed"; do grep -q "$$s" build/out.txt || exit 1; done
	test `grep -cE "passed|failed" build/out.txt` = 2
