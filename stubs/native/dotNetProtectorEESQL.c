/* Stand-in for the native dotNetProtectorEESQL module, the licence check that
   PririDex.dotNetProtector.Runtime calls. It takes the call, reports it on stderr and
   always refuses (returns 0): no licence key is accepted. */
#include <stdio.h>
#include <stdint.h>

int InitModule(intptr_t module, intptr_t reserved, const char *licenseKey, int id)
{
    fprintf(stderr, "dotNetProtectorEESQL: InitModule(domain %d, key %s): licence refused\n",
            id, licenseKey ? licenseKey : "(none)");
    return 0;
}

int UnloadDomain(int appDomainId)
{
    return 0;
}
