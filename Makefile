# make        builds the program, its stand-ins (stubs/) and the tests
# make test   builds and runs the tests (needs an X display: it runs them under xvfb-run)
# make run    starts the program through the serial launcher (xvfb-run -a make run without a display)
# make devices / make simulator   start the serial devices / the simulator stand-in
OUT := $(CURDIR)/src/bin/Debug/net48
SHIM := $(OUT)/libptyshim.so
export MONO_IOMAP := all

build:
	dotnet build tests/DalreRel.Tests.csproj
	dotnet build stubs/Devices/Devices.csproj

test: build
	LD_PRELOAD=$(SHIM) xvfb-run -a dotnet test tests/DalreRel.Tests.csproj --no-build

run: build
	test -f $(OUT)/loco.txt || cp stubs/loco.txt $(OUT)/loco.txt
	cd $(OUT) && RAILDRIVER_LOCO=$(OUT)/loco.txt LD_PRELOAD=$(SHIM) mono $(CURDIR)/stubs/Devices/bin/Debug/net48/SerialDevices.exe run DalreRel.exe

devices: build
	mono stubs/Devices/bin/Debug/net48/SerialDevices.exe devices

simulator: build
	$(OUT)/Simulator/RailWorks64.exe

.PHONY: build test run devices simulator
