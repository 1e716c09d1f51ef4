stubs/ttsobj/libole32.so: stubs/ttsobj/ttsobj.c
	gcc -shared -fPIC -O2 -Wall -o $@ $< -lespeak-ng -lpthread
