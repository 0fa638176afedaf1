/* Stand-in for wininet.dll's InternetGetConnectedState, which AbUpdater calls. This machine counts as
   connected when a network interface other than loopback is up (INTERNET_CONNECTION_LAN) or when a proxy
   is set in http_proxy (INTERNET_CONNECTION_PROXY), as Windows reports a proxy connection. */
#include <ifaddrs.h>
#include <net/if.h>
#include <stdlib.h>

#define INTERNET_CONNECTION_LAN 0x02
#define INTERNET_CONNECTION_PROXY 0x04

int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *i;
    const char *proxy = getenv("http_proxy");
    *flags = 0;
    if (getifaddrs(&list) == 0) {
        for (i = list; i; i = i->ifa_next)
            if (i->ifa_addr && (i->ifa_flags & IFF_UP) && !(i->ifa_flags & IFF_LOOPBACK))
                *flags |= INTERNET_CONNECTION_LAN;
        freeifaddrs(list);
    }
    if (proxy && *proxy)
        *flags |= INTERNET_CONNECTION_PROXY;
    return *flags != 0;
}
