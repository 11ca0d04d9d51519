/*
 * Stand-in for licensing.dll, the maker's licence library (its licence system can't be had here).
 * It always refuses: no licence is present, a refresh fails (-1), every other answer is false, zero
 * or empty, and no setting, file or argument makes it answer otherwise. Strings are allocated with malloc because
 * the runtime frees the strings it is given.
 */
#include <stdlib.h>
#include <string.h>

static char *empty(void) { return strdup(""); }

int RefreshLicence(void) { return -1; }
int GetConcurrency(void) { return 0; }
char *GetSerialNumber(void) { return empty(); }
char *GetLicenceExpiry(void) { return empty(); }
char *GetTrialExpiry(void) { return empty(); }
char *GetSupportExpiry(void) { return empty(); }
char *GetPartNumbers(void) { return empty(); }
char *GetPartNumbersShort(void) { return empty(); }
unsigned char IsTrial(void) { return 0; }
unsigned char IsPost(void) { return 0; }
unsigned char IsGridPrimary(void) { return 0; }
unsigned char IsGridSecondary(void) { return 0; }
int GetGridSecondaryCount(void) { return 0; }
unsigned char IsLicenceOk(void) { return 0; }
unsigned char IsEncodeLicensed(void) { return 0; }
char *GetErrorMessage(void) { return strdup("No licence is present on this machine."); }
void Deinitialise(void) { }
