export LD_LIBRARY_PATH := $(CURDIR)/stubs/ttsobj

stubs/ttsobj/libole32.so: stubs/ttsobj/ttsobj.c
	gcc -shared -fPIC -O2 -Wall -o $@ $< -lespeak-ng -lpthread

test: stubs/ttsobj/libole32.so
	dotnet test tests

example: stubs/ttsobj/libole32.so
	dotnet build example
	mono example/bin/Debug/net48/Example.exe "$$TEXT" "$$FILE" "$$VOICE"

.PHONY: test example
