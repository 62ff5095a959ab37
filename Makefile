MCS = mcs
REFS = -r:bin/General.dll -r:System.Runtime.Remoting
SERVERS = $(patsubst Server/src/%.cs,bin/%.exe,$(wildcard Server/src/*.cs))

vpath %.cs Server/src ClientMultiServer/src test

all: bin/General.dll $(SERVERS) bin/Client.exe

bin/General.dll: General/src/General.cs
	mkdir -p bin
	$(MCS) -target:library -out:$@ $<

bin/%.exe: %.cs bin/General.dll
	$(MCS) -out:$@ $(REFS) $<

test: all bin/WorkerCheck.exe
	bash test/run.sh

.PHONY: all test
