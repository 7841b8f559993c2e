# build: the program, its DevExpress stand-in and tests, and the reader library stand-ins beside each.
# test:  the tests, under Xvfb.   run: the program, with the network module stand-in beside it.
OUT := src/bin/Release/net48
TEST_OUT := tests/UHFReaderConfigurator.Tests/bin/Release/net48
XUNIT := $(HOME)/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
export MONO_IOMAP := all

build:
	dotnet build tests/UHFReaderConfigurator.Tests -c Release
	for dir in $(OUT) $(TEST_OUT); do \
		gcc -shared -fPIC -O2 -o $$dir/libUHFReader188.so stubs/readers/uhf188.c && \
		gcc -shared -fPIC -O2 -o $$dir/libUHFPrimeReader.so stubs/readers/uhfprime.c || exit 1; \
	done

test: build
	xvfb-run -a mono $(XUNIT) $(TEST_OUT)/UHFReaderConfigurator.Tests.dll -parallel none -noshadow

run: build
	python3 stubs/netmodule/netmodule.py --state $(OUT)/netmodule.json & \
	trap 'kill $$!' EXIT; cd $(OUT) && mono UHFReaderConfigurator.exe

.PHONY: build test run
