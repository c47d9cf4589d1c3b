/* Stand-in for wininet.dll's InternetGetConnectedState, which the program calls by P/Invoke.
   Built as libwininet.so beside the exe (Mono finds "wininet.dll" under that name).
   It answers from the machine's network interfaces: connected (LAN) when an interface other
   than the loopback is up and has an address. */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *lpdwFlags, int dwReserved)
{
	struct ifaddrs *list, *i;
	int connected = 0;
	(void)dwReserved;
	if (lpdwFlags)
		*lpdwFlags = 0;
	if (getifaddrs(&list) != 0)
		return 0;
	for (i = list; i != NULL; i = i->ifa_next)
		if (i->ifa_addr != NULL && (i->ifa_flags & IFF_UP) && !(i->ifa_flags & IFF_LOOPBACK))
			connected = 1;
	freeifaddrs(list);
	if (connected && lpdwFlags)
		*lpdwFlags = INTERNET_CONNECTION_LAN;
	return connected;
}
