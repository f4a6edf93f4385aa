# make: builds every part, the stand-ins in stubs/ and the tests.
# make test: runs the tests under Mono and Xvfb. make run / make kb: starts the Manager / the KnowlegeBase window.
NUGET = $(shell dotnet nuget locals global-packages -l | sed -n 's/^global-packages: //p')
STUBS = MONO_PATH=$(CURDIR)/stubs/System.ServiceProcess/bin/Debug/net48 LD_LIBRARY_PATH=$(CURDIR)/stubs/ole32 \
	OLE32_SERVER=$(CURDIR)/stubs/CalraBex/bin/Debug/net48/CalraBex.Service.dll

build: stubs/ole32/libole32.so
	dotnet build DRAVIREL.slnx

stubs/ole32/libole32.so: stubs/ole32/ole32.c
	gcc -shared -fPIC -Wall $$(pkg-config --cflags mono-2) -o $@ $<

test: build
	$(STUBS) xvfb-run -a mono $(NUGET)xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/DRAVIREL.Tests/bin/Debug/net48/DRAVIREL.Tests.dll

run: build
	$(STUBS) mono 005_DRAVIREL/src/Manager/bin/Debug/net48/AR.Manager.exe

kb: build
	mono 004_DRAVIRELKnowlegeBase/src/bin/Debug/net48/DRAVIREL.KnowlegeBase.exe

.PHONY: build test run kb
