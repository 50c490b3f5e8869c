/*
 * Stand-in for the one call the program makes into Windows' wininet.dll: InternetGetConnectedState.
 * Built as libwininet.so, which Mono loads for DllImport("wininet.dll"). It reports a LAN connection
 * when a network interface other than loopback is up, and no connection otherwise.
 */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *conState, int reserved)
{
    struct ifaddrs *list, *item;
    int connected = 0;

    (void)reserved;
    if (getifaddrs(&list) != 0)
        return 0;
    for (item = list; item != NULL; item = item->ifa_next)
        if ((item->ifa_flags & IFF_UP) && !(item->ifa_flags & IFF_LOOPBACK))
            connected = 1;
    freeifaddrs(list);
    *conState = connected ? INTERNET_CONNECTION_LAN : 0;
    return connected;
}
