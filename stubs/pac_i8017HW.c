/* Stand-in for the device library pac_i8017HW.dll, not on these machines: one module in memory. */
#include <stdio.h>
#define F(name, args, ...) short pac_i8017HW_##name args { if (slot < 0 || slot > 7) return -1; __VA_ARGS__; return 0; }

typedef unsigned short u16;
typedef struct { u16 gv; short o; } Pair;
typedef struct { short y, m, d; } Date;
static Pair used[5] = {[0 ... 4] = {32768}}, stored[5][2];
static Date user, def;

F(ReadAI14, (short slot, int ch, short g, short *v), *v = ch * 512 * used[g].gv / 32768 + used[g].o)
F(SetGainOffset_Info, (short slot, short g, u16 gv, short o), used[g] = (Pair){gv, o})
F(ReadGainOffset_Info, (short slot, short g, u16 *gv, short *o), *gv = used[g].gv; *o = used[g].o)
F(SaveDefaultSetting, (short slot, short g, u16 gv, short o, short t), stored[g][t] = (Pair){gv, o})
F(LoadDefaultSetting, (short slot, short g, u16 *gv, short *o, short t), *gv = stored[g][t].gv; *o = stored[g][t].o)
F(RecoverDefaultSetting, (short slot, short t), for (int g = 0; g < 5; g++) used[g] = stored[g][t])
#define DATE(name, date) F(Save##name##Date, (short slot, short y, short m, short d), date = (Date){y, m, d}) \
    F(Load##name##Date, (short slot, short *y, short *m, short *d), *y = date.y; *m = date.m; *d = date.d)
DATE(User, user)
DATE(Default, def)
F(DumpEEP, (short slot),
    for (int t = 0; t < 2; t++)
        for (int g = 0; g < 5; g++) printf("type %d gain %d: %u %d\n", t, g, stored[g][t].gv, stored[g][t].o);
    printf("user date %d-%d-%d, default date %d-%d-%d\n", user.y, user.m, user.d, def.y, def.m, def.d);
    fflush(stdout))
