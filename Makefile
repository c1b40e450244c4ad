# Builds the control program and runs its tests, or starts it from run/, an untracked folder that
# stands for the C: drive (see README.md).
RUNNER = $(or $(NUGET_PACKAGES),$(HOME)/.nuget/packages)/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
FOLDER = run/c:/Program Files/TelviTix/WebAlertEagle

test:
	dotnet build tests/ScanControl.Tests.csproj
	mono "$(RUNNER)" tests/bin/Debug/net48/ScanControl.Tests.dll -xml tests/bin/results.xml; \
	status=$$?; sed -n '/<assembly /s/.* passed="\([0-9]*\)" failed="\([0-9]*\)".*/xunit: \1 passed, \2 failed/p' tests/bin/results.xml; exit $$status

start:
	dotnet build src/ScanControl.csproj
	dotnet build stubs/ScanProgram/ScanProgram.csproj
	mkdir -p "$(FOLDER)"
	ln -sfn c: run/C:
	cp stubs/ScanProgram/bin/Debug/net48/WebScanTab112005.exe "$(FOLDER)/"
	[ -f "$(FOLDER)/ControlSettings1.txt" ] || cp src/ControlSettings1.txt "$(FOLDER)/"
	cd run && mono ../src/bin/Debug/net48/ScanControl.exe

.PHONY: test start
