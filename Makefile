MCS = mcs
REFS = -r:bin/General.dll -r:System.Runtime.Remoting
SERVERS = $(patsubst 001_Server/src/%.cs,bin/%.exe,$(wildcard 001_Server/src/*.cs))

vpath %.cs 001_Server/src 002_ClientMultiServer/src test

all: bin/General.dll $(SERVERS) bin/Client.exe

bin/General.dll: General/src/General.cs
	mkdir -p bin
	$(MCS) -target:library -out:$@ $<

bin/%.exe: %.cs bin/General.dll
	$(MCS) -out:$@ $(REFS) $<

test: all bin/WorkerCheck.exe
	bash test/run.sh

.PHONY: all test
