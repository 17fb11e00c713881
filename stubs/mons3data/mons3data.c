/* Stand-in for Money S3's data library (the host program's MonS3Data64.dll), built from source as a
 * Linux shared object of that name over SQLite. It exports __PCall and __PFree and serves by name the
 * functions that the MonS3API wrapper sends. A data path is a folder holding Mon3.db (the tables
 * Users, UserRights and Agendas of schema-program.sql) and one <Ext>.db for each agenda (the Money S3
 * tables of schema.sql). It has no UI: its login dialog answers with an empty password.
 *
 * Wire format (little-endian, the same in _MonS3APIParser.cs): a block is [u32 length][payload].
 * Request payload: bytes apiKey, bytes objectGUID, str function, then the function's parameters.
 * Answer payload: i32 error (0 = none, else a MonS3APIExceptionType), str detail, then the data.
 * bytes and str are [u32 length][bytes], str in UTF-8; a typed value is [u16 ValType][value], where
 * dates and times are OLE automation dates (double) and decimals are doubles. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <libgen.h>
#include <openssl/sha.h>
#include <sqlite3.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <time.h>

enum { E_UNKNOWN = 1, E_UNKNOWN_FUNCTION, E_UNKNOWN_DB, E_FILE_NOT_FOUND, E_APP_NAME, E_LOAD_DLL,
       E_DLL_NOT_LOADED, E_DATA_PATH, E_NOT_CONNECTED, E_ALREADY_CONNECTED, E_OLD_CLIENT, E_OLD_API,
       E_DB_NEWER, E_DB_ELDER, E_NOT_LOGGED, E_SHA256, E_ALREADY_LOGGED, E_AGENDA_NOT_SELECT,
       E_NO_TRANSACTION, E_TRANSACTION_EXISTS, E_TIMEOUT, E_TABLE_NOT_FOUND, E_COL_NOT_FOUND,
       E_NO_RIGHTS, E_SELECT_WHAT, E_DELETE_ALL, E_BF_WRITE_LOCK };
enum { V_EMPTY, V_INT, V_INT64, V_EXT, V_STR, V_BOOL, V_DATE, V_TIME, V_DATETIME };
enum { C_STRING, C_INT, C_INT64, C_DECIMAL, C_BOOLEAN, C_DATE, C_TIME, C_DATETIME, C_GUID, C_ID };

typedef struct { unsigned char *p; size_t n, cap; } buf;
typedef struct session { uint64_t key; char *app, *path; int user; struct session *next; } session;
typedef struct object { uint64_t id; session *s; int agenda; sqlite3 *db; struct object *next; } object;
typedef struct { const unsigned char *p, *end; buf out; int err; char detail[1024]; session *s; object *o; } call;

static session *sessions;
static object *objects;
static uint64_t last_id;

/* ---- reading the request and writing the answer ---- */

static void put(buf *b, const void *p, size_t n)
{
    if (b->n + n > b->cap) {
        b->cap = (b->n + n) * 2 + 64;
        b->p = realloc(b->p, b->cap);
    }
    memcpy(b->p + b->n, p, n);
    b->n += n;
}
static void put_u8(buf *b, uint8_t v) { put(b, &v, 1); }
static void put_u16(buf *b, uint16_t v) { put(b, &v, 2); }
static void put_u32(buf *b, uint32_t v) { put(b, &v, 4); }
static void put_i64(buf *b, int64_t v) { put(b, &v, 8); }
static void put_double(buf *b, double v) { put(b, &v, 8); }
static void put_str(buf *b, const char *s) { s = s ? s : ""; put_u32(b, strlen(s)); put(b, s, strlen(s)); }

static void fail(call *c, int err, const char *fmt, ...)
{
    if (c->err) return;
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(c->detail, sizeof c->detail, fmt, ap);
    va_end(ap);
    c->err = err;
}

static void get(call *c, void *v, size_t n)
{
    if ((size_t)(c->end - c->p) < n) {
        memset(v, 0, n);
        fail(c, E_UNKNOWN, "request too short");
        return;
    }
    memcpy(v, c->p, n);
    c->p += n;
}
static uint32_t get_u32(call *c) { uint32_t v; get(c, &v, 4); return v; }
static int32_t get_i32(call *c) { int32_t v; get(c, &v, 4); return v; }
static int64_t get_i64(call *c) { int64_t v; get(c, &v, 8); return v; }
static char *get_str(call *c)
{
    uint32_t n = get_u32(c);
    if ((size_t)(c->end - c->p) < n) n = 0;
    char *s = strndup((const char *)c->p, n);
    c->p += n;
    return s;
}
static uint64_t get_id(call *c)
{
    uint32_t n = get_u32(c);
    uint64_t id = 0;
    if (n == 8) get(c, &id, 8); else c->p += n;
    return id;
}

/* ---- SQLite ---- */

static char *dbpath(const char *path, const char *name)
{
    char *s;
    if (asprintf(&s, "%s/%s", path, name) < 0) return NULL;
    return s;
}

static sqlite3 *open_db(call *c, const char *file)
{
    sqlite3 *db = NULL;
    struct stat st;
    if (stat(file, &st) != 0) {
        fail(c, E_FILE_NOT_FOUND, "%s", file);
        return NULL;
    }
    if (sqlite3_open_v2(file, &db, SQLITE_OPEN_READWRITE, NULL) != SQLITE_OK) {
        fail(c, E_UNKNOWN_DB, "%s", sqlite3_errmsg(db));
        sqlite3_close(db);
        return NULL;
    }
    return db;
}

static sqlite3 *program_db(call *c)
{
    if (!c->s->path) {
        fail(c, E_DATA_PATH, "no data path set");
        return NULL;
    }
    char *file = dbpath(c->s->path, "Mon3.db");
    sqlite3 *db = open_db(c, file);
    free(file);
    return db;
}

static void db_fail(call *c, sqlite3 *db)
{
    const char *m = sqlite3_errmsg(db);
    fail(c, strstr(m, "no such table") ? E_TABLE_NOT_FOUND : strstr(m, "no such column") ? E_COL_NOT_FOUND : E_UNKNOWN_DB, "%s", m);
}

static sqlite3_stmt *prepare(call *c, sqlite3 *db, const char *sql)
{
    sqlite3_stmt *st = NULL;
    if (!c->err && sqlite3_prepare_v2(db, sql, -1, &st, NULL) != SQLITE_OK) {
        db_fail(c, db);
        sqlite3_finalize(st);
        return NULL;
    }
    return st;
}

static void str_add(char **s, const char *fmt, ...)
{
    char *part, *joined;
    va_list ap;
    va_start(ap, fmt);
    if (vasprintf(&part, fmt, ap) < 0) part = strdup("");
    va_end(ap);
    if (asprintf(&joined, "%s%s", *s ? *s : "", part) < 0) joined = strdup("");
    free(*s);
    free(part);
    *s = joined;
}

/* The column type of a declared SQLite type, and the ValType its values travel as. */
static int column_type(const char *decl, int *size)
{
    *size = 0;
    if (!decl) return C_STRING;
    const char *paren = strchr(decl, '(');
    if (paren) *size = atoi(paren + 1);
    if (strcasestr(decl, "BOOL")) return C_BOOLEAN;
    if (strcasestr(decl, "DATETIME")) return C_DATETIME;
    if (strcasestr(decl, "DATE")) return C_DATE;
    if (strcasestr(decl, "TIME")) return C_TIME;
    if (strcasestr(decl, "GUID")) return C_GUID;
    if (strcasestr(decl, "BIGINT")) return C_INT64;
    if (strcasestr(decl, "INT")) return C_INT;
    if (strcasestr(decl, "DEC") || strcasestr(decl, "NUM") || strcasestr(decl, "REAL") || strcasestr(decl, "MONEY")) return C_DECIMAL;
    return C_STRING;
}

static int value_type(sqlite3_stmt *st, int i)
{
    int size;
    const char *decl = sqlite3_column_decltype(st, i);
    if (!decl) {
        switch (sqlite3_column_type(st, i)) {
        case SQLITE_INTEGER: return V_INT64;
        case SQLITE_FLOAT: return V_EXT;
        default: return V_STR;
        }
    }
    switch (column_type(decl, &size)) {
    case C_INT: return V_INT;
    case C_INT64: case C_ID: return V_INT64;
    case C_DECIMAL: return V_EXT;
    case C_BOOLEAN: return V_BOOL;
    case C_DATE: return V_DATE;
    case C_TIME: return V_TIME;
    case C_DATETIME: return V_DATETIME;
    default: return V_STR;
    }
}

/* 'YYYY-MM-DD', 'YYYY-MM-DD HH:MM:SS' or 'HH:MM:SS' as an OLE automation date (days from 1899-12-30). */
static int oa_date(const char *s, double *oa)
{
    struct tm t = { .tm_year = 1899, .tm_mon = 12, .tm_mday = 30 };
    if (!s || !*s) return 0;
    if (strchr(s, '-') ? sscanf(s, "%d-%d-%d%*[ T]%d:%d:%d", &t.tm_year, &t.tm_mon, &t.tm_mday, &t.tm_hour, &t.tm_min, &t.tm_sec) < 3
                       : sscanf(s, "%d:%d:%d", &t.tm_hour, &t.tm_min, &t.tm_sec) < 2) return 0;
    t.tm_year -= 1900;
    t.tm_mon -= 1;
    *oa = timegm(&t) / 86400.0 + 25569;
    return 1;
}

static void put_value(buf *b, sqlite3_stmt *st, int i)
{
    int t = value_type(st, i);
    double oa;
    if (sqlite3_column_type(st, i) == SQLITE_NULL ||
        ((t == V_DATE || t == V_TIME || t == V_DATETIME) && !oa_date((const char *)sqlite3_column_text(st, i), &oa))) {
        put_u16(b, V_EMPTY);
        return;
    }
    put_u16(b, t);
    switch (t) {
    case V_INT: { int32_t v = sqlite3_column_int(st, i); put(b, &v, 4); break; }
    case V_INT64: put_i64(b, sqlite3_column_int64(st, i)); break;
    case V_EXT: put_double(b, sqlite3_column_double(st, i)); break;
    case V_BOOL: put_u8(b, sqlite3_column_int(st, i) != 0); break;
    case V_DATE: case V_TIME: case V_DATETIME: put_double(b, oa); break;
    default: put_str(b, (const char *)sqlite3_column_text(st, i)); break;
    }
}

/* ---- the stored form of a password: its SHA-256 in lower-case hex ---- */

static char *translate_password(const char *password)
{
    unsigned char digest[SHA256_DIGEST_LENGTH];
    char hex[65] = "";
    if (*password) {
        SHA256((const unsigned char *)password, strlen(password), digest);
        for (int i = 0; i < SHA256_DIGEST_LENGTH; i++) sprintf(hex + 2 * i, "%02x", digest[i]);
    }
    return strdup(hex);
}

/* ---- the functions ---- */

static object *new_object(call *c, int agenda)
{
    object *o = calloc(1, sizeof *o);
    o->id = ++last_id;
    o->s = c->s;
    o->agenda = agenda;
    o->next = objects;
    objects = o;
    put_u32(&c->out, 8);
    put_i64(&c->out, o->id);
    return o;
}

static void f_apikey(call *c)
{
    uint32_t version = get_u32(c);
    char *app = get_str(c), *dll = get_str(c), *found = get_str(c);
    if (version != 1) fail(c, E_OLD_API, "api version %u", version);
    else if (!*app) fail(c, E_APP_NAME, "empty application name");
    else {
        session *s = calloc(1, sizeof *s);
        s->key = ++last_id;
        s->app = strdup(app);
        s->next = sessions;
        sessions = s;
        put_u32(&c->out, 8);
        put_i64(&c->out, s->key);
    }
    free(app); free(dll); free(found);
}

static void f_apikey_free(call *c)
{
    for (object **o = &objects; *o;) {
        object *x = *o;
        if (x->s == c->s) { *o = x->next; sqlite3_close(x->db); free(x); }
        else o = &x->next;
    }
    for (session **s = &sessions; *s; s = &(*s)->next)
        if (*s == c->s) { *s = c->s->next; break; }
    free(c->s->app); free(c->s->path); free(c->s);
    c->s = NULL;
}

static void f_find_work_path(call *c)
{
    Dl_info info;
    dladdr((void *)f_find_work_path, &info);
    char *file = strdup(info.dli_fname), *path = dbpath(dirname(file), "Data");
    put_str(&c->out, path);
    free(file); free(path);
}

static void f_set_work_path(call *c)
{
    char *path = get_str(c), *file = dbpath(path, "Mon3.db");
    struct stat st;
    if (stat(file, &st) != 0) fail(c, E_DATA_PATH, "%s", path);
    else { free(c->s->path); c->s->path = strdup(path); }
    free(path); free(file);
}

static void f_pcreate(call *c) { new_object(c, 0); }
static void f_ecreate(call *c) { new_object(c, 1); }

/* The user that Money S3 assigns to the calling application; NULL (and no error) when there is none. */
static sqlite3_stmt *app_user(call *c, sqlite3 *db)
{
    sqlite3_stmt *st = prepare(c, db, "SELECT GUID, ID, Name, ConfigName, Note, Password FROM Users WHERE Application = ?");
    if (!st) return NULL;
    sqlite3_bind_text(st, 1, c->s->app, -1, SQLITE_TRANSIENT);
    if (sqlite3_step(st) == SQLITE_ROW) return st;
    sqlite3_finalize(st);
    return NULL;
}

static void f_login_information(call *c)
{
    sqlite3 *db = program_db(c);
    if (!db) return;
    sqlite3_stmt *st = app_user(c, db);
    put_u8(&c->out, !st ? 0 : *(const char *)sqlite3_column_text(st, 5) ? 2 : 1);
    sqlite3_finalize(st);
    sqlite3_close(db);
}

static void f_login_dialog(call *c)
{
    get_i64(c);
    put_str(&c->out, "");
}

static void f_translate_password(call *c)
{
    char *password = get_str(c), *stored = translate_password(password);
    put_str(&c->out, stored);
    free(password); free(stored);
}

static void f_login(call *c)
{
    char *password = get_str(c), *stored = translate_password(password);
    sqlite3 *db = program_db(c);
    sqlite3_stmt *st = db ? app_user(c, db) : NULL;
    int ok = st && strcmp((const char *)sqlite3_column_text(st, 5), stored) == 0;
    c->s->user = ok ? sqlite3_column_int(st, 1) : 0;
    put_u8(&c->out, ok);
    sqlite3_finalize(st);
    sqlite3_close(db);
    free(password); free(stored);
}

static void f_logout(call *c) { c->s->user = 0; }

static int logged(call *c)
{
    if (!c->s->user) fail(c, E_NOT_LOGGED, "");
    return c->s->user != 0;
}

static void f_user_info(call *c)
{
    sqlite3 *db = logged(c) ? program_db(c) : NULL;
    sqlite3_stmt *st = db ? app_user(c, db) : NULL;
    if (st) {
        put_str(&c->out, (const char *)sqlite3_column_text(st, 0));
        int32_t id = sqlite3_column_int(st, 1);
        put(&c->out, &id, 4);
        for (int i = 2; i <= 4; i++) put_str(&c->out, (const char *)sqlite3_column_text(st, i));
    }
    sqlite3_finalize(st);
    sqlite3_close(db);
}

/* Answers an array of the rows of a query whose columns are all strings. */
static void string_rows(call *c, sqlite3 *db, const char *sql, int bind)
{
    sqlite3_stmt *st = prepare(c, db, sql);
    if (!st) return;
    if (bind) sqlite3_bind_int(st, 1, bind);
    buf rows = { 0 };
    uint32_t n = 0;
    for (; sqlite3_step(st) == SQLITE_ROW; n++)
        for (int i = 0; i < sqlite3_column_count(st); i++) put_str(&rows, (const char *)sqlite3_column_text(st, i));
    put_u32(&c->out, n);
    if (rows.n) put(&c->out, rows.p, rows.n);
    free(rows.p);
    sqlite3_finalize(st);
}

static void f_user_rights(call *c)
{
    sqlite3 *db = logged(c) ? program_db(c) : NULL;
    if (db) string_rows(c, db, "SELECT RightName, RightValue FROM UserRights WHERE UserID = ? ORDER BY RightName", c->s->user);
    sqlite3_close(db);
}

static void f_list_agend(call *c)
{
    sqlite3 *db = logged(c) ? program_db(c) : NULL;
    if (db) string_rows(c, db, "SELECT Ext, Name FROM Agendas ORDER BY Ext", 0);
    sqlite3_close(db);
}

static int agenda_name(call *c, sqlite3 *db, const char *ext)
{
    sqlite3_stmt *st = prepare(c, db, "SELECT Ext, Name FROM Agendas WHERE Ext = ?");
    if (!st) return 0;
    sqlite3_bind_text(st, 1, ext, -1, SQLITE_TRANSIENT);
    int found = sqlite3_step(st) == SQLITE_ROW;
    if (found) {
        put_str(&c->out, (const char *)sqlite3_column_text(st, 0));
        put_str(&c->out, (const char *)sqlite3_column_text(st, 1));
    } else fail(c, E_AGENDA_NOT_SELECT, "agenda %s", ext);
    sqlite3_finalize(st);
    return found;
}

static void f_agenda_info(call *c)
{
    char *ext = get_str(c);
    sqlite3 *db = logged(c) ? program_db(c) : NULL;
    if (db) agenda_name(c, db, ext);
    sqlite3_close(db);
    free(ext);
}

static void f_open_agenda(call *c)
{
    char *ext = get_str(c), *name = NULL;
    sqlite3 *db = logged(c) ? program_db(c) : NULL;
    if (db && agenda_name(c, db, ext) && asprintf(&name, "%s/%s.db", c->s->path, ext) >= 0) {
        sqlite3 *agenda = open_db(c, name);
        if (agenda) { sqlite3_close(c->o->db); c->o->db = agenda; }
    }
    c->out.n = 0;
    sqlite3_close(db);
    free(ext); free(name);
}

static sqlite3 *agenda_db(call *c)
{
    if (logged(c) && !c->o->db) fail(c, E_AGENDA_NOT_SELECT, "");
    return c->err ? NULL : c->o->db;
}

static void f_year_list(call *c)
{
    sqlite3 *db = agenda_db(c);
    sqlite3_stmt *st = db ? prepare(c, db, "SELECT Year, DateFrom, DateTo, Rights, Ext FROM Years ORDER BY Year") : NULL;
    if (!st) return;
    buf rows = { 0 };
    uint32_t n = 0;
    for (; sqlite3_step(st) == SQLITE_ROW; n++) {
        int32_t year = sqlite3_column_int(st, 0);
        double from = 0, to = 0;
        oa_date((const char *)sqlite3_column_text(st, 1), &from);
        oa_date((const char *)sqlite3_column_text(st, 2), &to);
        put(&rows, &year, 4);
        put_double(&rows, from);
        put_double(&rows, to);
        put_u8(&rows, sqlite3_column_int(st, 3));
        put_str(&rows, (const char *)sqlite3_column_text(st, 4));
    }
    put_u32(&c->out, n);
    if (rows.n) put(&c->out, rows.p, rows.n);
    free(rows.p);
    sqlite3_finalize(st);
}

static void where_clause(call *c, char **sql)
{
    char *where = get_str(c);
    if (*where) str_add(sql, " WHERE %s", where);
    free(where);
}

static void f_get_rows(call *c)
{
    sqlite3 *db = agenda_db(c);
    char *table = get_str(c), *sql = NULL;
    uint32_t n = get_u32(c);
    if (n == 0) fail(c, E_SELECT_WHAT, "%s", table);
    str_add(&sql, "SELECT ");
    for (uint32_t i = 0; i < n && !c->err; i++) {
        char *col = get_str(c);
        str_add(&sql, strcmp(col, "*") ? "%s\"%s\"" : "%s%s", i ? ", " : "", col);
        free(col);
    }
    str_add(&sql, " FROM \"%s\"", table);
    where_clause(c, &sql);
    n = get_u32(c);
    for (uint32_t i = 0; i < n && !c->err; i++) {
        char *col = get_str(c);
        str_add(&sql, "%s\"%s\" %s", i ? ", " : " ORDER BY ", col, get_i32(c) ? "DESC" : "ASC");
        free(col);
    }
    int top = get_i32(c), skip = get_i32(c);
    if (top > 0 || skip > 0) str_add(&sql, " LIMIT %d OFFSET %d", top > 0 ? top : -1, skip > 0 ? skip : 0);
    sqlite3_stmt *st = db ? prepare(c, db, sql) : NULL;
    if (st) {
        buf rows = { 0 };
        uint32_t count = 0;
        int cols = sqlite3_column_count(st), rc;
        for (; (rc = sqlite3_step(st)) == SQLITE_ROW; count++)
            for (int i = 0; i < cols; i++) put_value(&rows, st, i);
        if (rc != SQLITE_DONE) db_fail(c, db);
        put_u32(&c->out, count);
        if (count) {
            put_u32(&c->out, cols);
            for (int i = 0; i < cols; i++) {
                char *name = strdup(sqlite3_column_name(st, i));
                for (char *p = name; *p; p++) *p = (*p >= 'A' && *p <= 'Z') ? *p + 32 : *p;
                put_str(&c->out, name);
                free(name);
            }
            put(&c->out, rows.p, rows.n);
        }
        free(rows.p);
        sqlite3_finalize(st);
    }
    free(table); free(sql);
}

static void f_get_row_exists(call *c)
{
    sqlite3 *db = agenda_db(c);
    char *table = get_str(c), *sql = NULL;
    str_add(&sql, "SELECT 1 FROM \"%s\"", table);
    where_clause(c, &sql);
    str_add(&sql, " LIMIT 1");
    sqlite3_stmt *st = db ? prepare(c, db, sql) : NULL;
    if (st) put_u8(&c->out, sqlite3_step(st) == SQLITE_ROW);
    sqlite3_finalize(st);
    free(table); free(sql);
}

static void exec_changes(call *c, sqlite3 *db, const char *sql, int answer)
{
    sqlite3_stmt *st = db ? prepare(c, db, sql) : NULL;
    if (!st) return;
    if (sqlite3_step(st) != SQLITE_DONE) db_fail(c, db);
    int32_t n = sqlite3_changes(db);
    if (answer) put(&c->out, &n, 4);
    sqlite3_finalize(st);
}

/* Values travel as SQL literals (MonS3APIValue.ToSQLString). */
static void f_update_rows(call *c)
{
    sqlite3 *db = agenda_db(c);
    char *table = get_str(c), *sql = NULL;
    uint32_t n = get_u32(c);
    str_add(&sql, "UPDATE \"%s\" SET ", table);
    for (uint32_t i = 0; i < n && !c->err; i++) {
        char *col = get_str(c), *value = get_str(c);
        str_add(&sql, "%s\"%s\" = %s", i ? ", " : "", col, value);
        free(col); free(value);
    }
    where_clause(c, &sql);
    exec_changes(c, db, sql, 1);
    free(table); free(sql);
}

static void f_add_row(call *c)
{
    sqlite3 *db = agenda_db(c);
    char *table = get_str(c), *cols = NULL, *values = NULL, *sql = NULL;
    uint32_t n = get_u32(c);
    for (uint32_t i = 0; i < n && !c->err; i++) {
        char *col = get_str(c), *value = get_str(c);
        str_add(&cols, "%s\"%s\"", i ? ", " : "", col);
        str_add(&values, "%s%s", i ? ", " : "", value);
        free(col); free(value);
    }
    str_add(&sql, "INSERT INTO \"%s\" (%s) VALUES (%s)", table, cols ? cols : "", values ? values : "");
    exec_changes(c, db, sql, 0);
    free(table); free(cols); free(values); free(sql);
}

static void f_table_columns(call *c)
{
    sqlite3 *db = agenda_db(c);
    char *table = get_str(c), *sql = NULL;
    str_add(&sql, "PRAGMA table_info(\"%s\")", table);
    sqlite3_stmt *st = db ? prepare(c, db, sql) : NULL;
    if (st) {
        buf rows = { 0 };
        uint32_t n = 0;
        for (; sqlite3_step(st) == SQLITE_ROW; n++) {
            int32_t size;
            put_str(&rows, (const char *)sqlite3_column_text(st, 1));
            put_u8(&rows, column_type((const char *)sqlite3_column_text(st, 2), &size));
            put(&rows, &size, 4);
        }
        if (n == 0) fail(c, E_TABLE_NOT_FOUND, "%s", table);
        put_u32(&c->out, n);
        if (rows.n) put(&c->out, rows.p, rows.n);
        free(rows.p);
        sqlite3_finalize(st);
    }
    free(table); free(sql);
}

/* ---- the entry points ---- */

enum { NO_SESSION, SESSION, OBJECT };
static const struct { const char *name; void (*f)(call *); int needs; } functions[] = {
    { "__APIKey", f_apikey, NO_SESSION }, { "__APIKeyFree", f_apikey_free, SESSION },
    { "FindMon3WorkPath", f_find_work_path, SESSION }, { "SetMon3WorkPath", f_set_work_path, SESSION },
    { "PCreate", f_pcreate, SESSION }, { "ECreate", f_ecreate, SESSION },
    { "PLoginInformation", f_login_information, OBJECT }, { "PLoginDialog", f_login_dialog, OBJECT },
    { "PTranslatePassword", f_translate_password, OBJECT }, { "PLogin", f_login, OBJECT },
    { "PLogout", f_logout, OBJECT }, { "PUserInfo", f_user_info, OBJECT },
    { "PUserRights", f_user_rights, OBJECT }, { "PListAgend", f_list_agend, OBJECT },
    { "PAgendaInfo", f_agenda_info, OBJECT }, { "EOpenAgenda", f_open_agenda, OBJECT },
    { "EGetYearList", f_year_list, OBJECT }, { "DGetRows", f_get_rows, OBJECT },
    { "DGetRowExists", f_get_row_exists, OBJECT }, { "DUpdateRows", f_update_rows, OBJECT },
    { "DAddRow", f_add_row, OBJECT }, { "DGetTableColumns", f_table_columns, OBJECT },
};

uint64_t __PCall(uint64_t request)
{
    const unsigned char *p = (const unsigned char *)(uintptr_t)request;
    uint32_t len;
    memcpy(&len, p, 4);
    call c = { p + 4, p + 4 + len };
    uint64_t key = get_id(&c), id = get_id(&c);
    char *name = get_str(&c);
    size_t f = 0, count = sizeof functions / sizeof functions[0];
    while (f < count && strcmp(functions[f].name, name) != 0) f++;
    for (c.s = sessions; c.s && c.s->key != key; c.s = c.s->next) {}
    for (c.o = objects; c.o && (c.o->id != id || c.o->s != c.s); c.o = c.o->next) {}
    if (f == count) fail(&c, E_UNKNOWN_FUNCTION, "%s", name);
    else if (functions[f].needs >= SESSION && !c.s) fail(&c, E_NOT_CONNECTED, "%s", name);
    else if (functions[f].needs == OBJECT && (!c.o || (c.o->agenda != (name[0] != 'P')))) fail(&c, E_UNKNOWN, "%s: no such object", name);
    else functions[f].f(&c);
    buf answer = { 0 };
    put_u32(&answer, 0);
    int32_t err = c.err;
    put(&answer, &err, 4);
    put_str(&answer, c.err ? c.detail : "");
    if (!c.err && c.out.n) put(&answer, c.out.p, c.out.n);
    len = answer.n - 4;
    memcpy(answer.p, &len, 4);
    free(c.out.p);
    free(name);
    return (uint64_t)(uintptr_t)answer.p;
}

void __PFree(uint64_t answer) { free((void *)(uintptr_t)answer); }
