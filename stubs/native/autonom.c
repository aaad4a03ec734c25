/* Stand-in for the AutoNom naming library: AutoNomName names a molfile by its molecular formula. */
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static const char *valence_symbols[] = {"C", "N", "O", "S", "P", "B", "F", "Cl", "Br", "I"};
static const int valences[] = {4, 3, 2, 2, 3, 3, 1, 1, 1, 1};

/* 1 when the folder (Windows separators allowed) holds an Anmrd*.jlw file. */
static int has_dictionary(const char *path)
{
    char dir[1024];
    size_t i, n;
    DIR *d;
    struct dirent *e;
    int found = 0;
    snprintf(dir, sizeof dir, "%s", path);
    for (i = 0; dir[i]; i++)
        if (dir[i] == '\\') dir[i] = '/';
    if (!(d = opendir(dir))) return 0;
    while (!found && (e = readdir(d))) {
        n = strlen(e->d_name);
        found = n >= 9 && strncasecmp(e->d_name, "Anmrd", 5) == 0 && strcasecmp(e->d_name + n - 4, ".jlw") == 0;
    }
    closedir(d);
    return found;
}

static const char *next_line(const char *p)
{
    p = strchr(p, '\n');
    return p ? p + 1 : NULL;
}

enum { MAXA = 999, NSYM = 32 };
static char names[NSYM][4];
static int counts[NSYM], nsym;

static void count(const char *sym, int n)
{
    int j;
    for (j = 0; j < nsym && strcmp(names[j], sym) != 0; j++) ;
    if (j == NSYM) return;
    if (j == nsym) { snprintf(names[nsym], 4, "%s", sym); counts[nsym++] = 0; }
    counts[j] += n;
}

/* Appends one element of the formula; the CAS name marks its count with the escape '#'. */
static void write_element(int j, char *beilstein, char *cas)
{
    if (j < 0 || counts[j] == 0) return;
    sprintf(beilstein + strlen(beilstein), counts[j] > 1 ? "%s%d" : "%s", names[j], counts[j]);
    sprintf(cas + strlen(cas), counts[j] > 1 ? "%s#%d" : "%s", names[j], counts[j]);
    counts[j] = 0;
}

static int find(const char *sym)
{
    int j;
    for (j = 0; j < nsym; j++)
        if (strcmp(names[j], sym) == 0) return j;
    return -1;
}

/* Names a V2000 molfile by its Hill formula (implicit hydrogens from plain valences). Returns 0,
   310 without a dictionary, 2 with a warning for an unreadable structure, 3 for another format. */
int AutoNomName(const char *molStructure, const char *structureFormat, const char *dictionaryPath,
                char *beilsteinName, char *casName, char *locants, char *warningString)
{
    static char symbol[MAXA][4];
    static int used[MAXA];
    int natoms, nbonds, a1, a2, order, i, k, best;
    const char *p = molStructure;

    beilsteinName[0] = casName[0] = locants[0] = warningString[0] = 0;
    if (!has_dictionary(dictionaryPath)) return 310;
    if (strcasecmp(structureFormat, "MOLFILE") != 0) {
        strcpy(warningString, "Unknown structure format. ");
        return 3;
    }
    for (i = 0; i < 3 && p; i++) p = next_line(p);
    if (!p || sscanf(p, "%3d%3d", &natoms, &nbonds) != 2 || natoms <= 0 || natoms > MAXA) goto unreadable;
    for (i = 0; i < natoms; i++) {
        if (!(p = next_line(p)) || strlen(p) < 34 || sscanf(p + 31, "%3s", symbol[i]) != 1) goto unreadable;
        used[i] = 0;
    }
    for (i = 0; i < nbonds; i++) {
        if (!(p = next_line(p)) || sscanf(p, "%3d%3d%3d", &a1, &a2, &order) != 3
            || a1 < 1 || a2 < 1 || a1 > natoms || a2 > natoms) goto unreadable;
        order = order == 4 ? 3 : 2 * order;   /* in half bonds: aromatic is one and a half */
        used[a1 - 1] += order;
        used[a2 - 1] += order;
    }
    nsym = 0;
    for (i = 0; i < natoms; i++) {
        count(symbol[i], 1);
        for (k = 0; k < (int)(sizeof valences / sizeof *valences); k++)
            if (strcmp(symbol[i], valence_symbols[k]) == 0 && 2 * valences[k] > used[i]) count("H", valences[k] - (used[i] + 1) / 2);
    }
    /* Hill order: carbon, hydrogen, then the rest alphabetically. */
    if (find("C") >= 0) { write_element(find("C"), beilsteinName, casName); write_element(find("H"), beilsteinName, casName); }
    for (;;) {
        for (best = -1, i = 0; i < nsym; i++)
            if (counts[i] && (best < 0 || strcmp(names[i], names[best]) < 0)) best = i;
        if (best < 0) break;
        write_element(best, beilsteinName, casName);
    }
    return 0;
unreadable:
    strcpy(warningString, "The structure could not be read. ");
    return 2;
}
