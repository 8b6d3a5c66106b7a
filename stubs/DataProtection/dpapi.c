/*
 * Stand-in for Windows DPAPI (crypt32's CryptProtectData / CryptUnprotectData and
 * kernel32's LocalFree) for EllaVio on Mono/Linux. Mono maps the DllImports of
 * "crypt32" and "kernel32" to this library (libellaviodpapi.so) by a dllmap in the
 * assembly's .config file; see DataProtection.targets beside this file.
 *
 * Data is sealed with ChaCha20-Poly1305 (RFC 8439) under a key kept on this machine:
 *   machine store (CRYPTPROTECT_LOCAL_MACHINE, 0x4): /etc/ellavio/dpapi-machine.key
 *   user store (no 0x4):                            $HOME/.ellavio/dpapi-user.key
 * Each key is 32 random bytes from /dev/urandom, made on first encryption (mode 0600).
 * The optional entropy blob is the AEAD's additional data, so it must match to decrypt.
 * Output: version byte (1) || 12-byte random nonce || ciphertext || 16-byte tag.
 * Buffers handed out are malloc'd; LocalFree frees them and returns NULL.
 * The description string and the prompt struct are ignored.
 */
#define _POSIX_C_SOURCE 200809L
#include <errno.h>
#include <fcntl.h>
#include <pwd.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

typedef struct { uint32_t cbData; uint8_t *pbData; } DATA_BLOB;

#define LOCAL_MACHINE 0x4
#define VERSION 1
#define KEY_LEN 32
#define NONCE_LEN 12
#define TAG_LEN 16
#define OVERHEAD (1 + NONCE_LEN + TAG_LEN)

static uint32_t le32(const uint8_t *p)
{
    return p[0] | (uint32_t)p[1] << 8 | (uint32_t)p[2] << 16 | (uint32_t)p[3] << 24;
}

static void wipe(void *p, size_t n)
{
    volatile uint8_t *v = p;
    while (n--) *v++ = 0;
}

/* ---- ChaCha20 (RFC 8439 section 2.3) ---- */

#define ROTL(x, n) (((x) << (n)) | ((x) >> (32 - (n))))
#define QR(a, b, c, d) \
    (a += b, d ^= a, d = ROTL(d, 16), c += d, b ^= c, b = ROTL(b, 12), \
     a += b, d ^= a, d = ROTL(d, 8),  c += d, b ^= c, b = ROTL(b, 7))

static void chacha20_block(const uint8_t key[32], uint32_t counter,
                           const uint8_t nonce[12], uint8_t out[64])
{
    uint32_t s[16], x[16];
    s[0] = 0x61707865; s[1] = 0x3320646e; s[2] = 0x79622d32; s[3] = 0x6b206574;
    for (int i = 0; i < 8; i++) s[4 + i] = le32(key + 4 * i);
    s[12] = counter;
    for (int i = 0; i < 3; i++) s[13 + i] = le32(nonce + 4 * i);
    memcpy(x, s, sizeof x);
    for (int i = 0; i < 10; i++) {
        QR(x[0], x[4], x[8], x[12]); QR(x[1], x[5], x[9], x[13]);
        QR(x[2], x[6], x[10], x[14]); QR(x[3], x[7], x[11], x[15]);
        QR(x[0], x[5], x[10], x[15]); QR(x[1], x[6], x[11], x[12]);
        QR(x[2], x[7], x[8], x[13]); QR(x[3], x[4], x[9], x[14]);
    }
    for (int i = 0; i < 64; i++) out[i] = (x[i / 4] + s[i / 4]) >> (8 * (i % 4));
    wipe(s, sizeof s); wipe(x, sizeof x);
}

/* XOR len bytes of in with the key stream starting at block 1 (block 0 is the MAC key). */
static void chacha20_xor(const uint8_t key[32], const uint8_t nonce[12],
                         const uint8_t *in, uint8_t *out, size_t len)
{
    uint8_t ks[64];
    for (uint32_t counter = 1; len > 0; counter++) {
        size_t n = len < 64 ? len : 64;
        chacha20_block(key, counter, nonce, ks);
        for (size_t i = 0; i < n; i++) out[i] = in[i] ^ ks[i];
        in += n; out += n; len -= n;
    }
    wipe(ks, sizeof ks);
}

/* ---- Poly1305 (RFC 8439 section 2.5), numbers as 17 little-endian 8-bit limbs ---- */

/* h = (h + block) * r mod 2^130 - 5, block being 16 bytes with a 1 bit appended */
static void poly_block(uint32_t h[17], const uint32_t r[17], const uint8_t m[16])
{
    uint32_t x[17], u = 0;
    for (int j = 0; j < 17; j++) {
        u += h[j] + (j < 16 ? m[j] : 1);
        h[j] = u & 255; u >>= 8;
    }
    for (int i = 0; i < 17; i++) {     /* limb i+17 wraps to limb i times 2^136 = 320 mod p */
        x[i] = 0;
        for (int j = 0; j < 17; j++)
            x[i] += h[j] * (j <= i ? r[i - j] : 320 * r[i + 17 - j]);
    }
    u = 0;
    for (int j = 0; j < 16; j++) { u += x[j]; h[j] = u & 255; u >>= 8; }
    u += x[16]; h[16] = u & 3; u = 5 * (u >> 2);                    /* 2^130 = 5 mod p */
    for (int j = 0; j < 16; j++) { u += h[j]; h[j] = u & 255; u >>= 8; }
    h[16] += u;
}

/* MAC data zero-padded to a multiple of 16 bytes (the AEAD's pad16) */
static void poly_pad16(uint32_t h[17], const uint32_t r[17], const uint8_t *data, size_t len)
{
    uint8_t block[16];
    for (size_t n; len > 0; data += n, len -= n) {
        n = len < 16 ? len : 16;
        memset(block, 0, 16);
        memcpy(block, data, n);
        poly_block(h, r, block);
    }
}

/* Tag over aad || pad16 || ct || pad16 || le64(aad_len) || le64(ct_len) (section 2.8),
 * keyed with the first 32 bytes of ChaCha20 block 0. */
static void aead_tag(const uint8_t key[32], const uint8_t nonce[12], const uint8_t *aad,
                     size_t aad_len, const uint8_t *ct, size_t ct_len, uint8_t tag[16])
{
    uint8_t otk[64], lens[16];
    uint32_t h[17] = {0}, r[17] = {0}, g[17], u = 5, mask;
    chacha20_block(key, 0, nonce, otk);
    for (int i = 0; i < 16; i++)                                      /* clamp r */
        r[i] = otk[i] & (i % 4 == 3 ? 15 : (i % 4 == 0 && i > 0) ? 252 : 255);
    poly_pad16(h, r, aad, aad_len);
    poly_pad16(h, r, ct, ct_len);
    for (int i = 0; i < 8; i++) {
        lens[i] = (uint64_t)aad_len >> (8 * i);
        lens[8 + i] = (uint64_t)ct_len >> (8 * i);
    }
    poly_block(h, r, lens);
    for (int j = 0; j < 17; j++) { u += h[j]; g[j] = u & 255; u >>= 8; }  /* g = h + 5 */
    mask = 0u - (g[16] >> 2 & 1);              /* all ones if h + 5 >= 2^130, i.e. h >= p */
    g[16] &= 3;
    for (int j = 0; j < 17; j++) h[j] = (g[j] & mask) | (h[j] & ~mask);
    u = 0;                                                             /* tag = h + s */
    for (int j = 0; j < 16; j++) { u += h[j] + otk[16 + j]; tag[j] = u & 255; u >>= 8; }
    wipe(otk, sizeof otk); wipe(r, sizeof r);
}

/* ---- key files ---- */

/* Read n bytes from path; with exact set, the file must be exactly n bytes long. */
static int read_file(const char *path, uint8_t *buf, size_t n, int exact)
{
    struct stat st;
    int fd = open(path, O_RDONLY | O_CLOEXEC), ok;
    if (fd < 0) return 0;
    ok = !exact || (fstat(fd, &st) == 0 && st.st_size == (off_t)n);
    while (ok && n > 0) {
        ssize_t r = read(fd, buf, n);
        if (r > 0) { buf += r; n -= (size_t)r; }
        else ok = r < 0 && errno == EINTR;
    }
    close(fd);
    return ok;
}

static int key_path(int machine, char *dir, char *file, size_t size)
{
    const char *home = getenv("HOME");
    struct passwd *pw;
    if (machine) {
        snprintf(dir, size, "/etc/ellavio");
    } else {
        if ((!home || !*home) && (pw = getpwuid(getuid())) != NULL) home = pw->pw_dir;
        if (!home || !*home || snprintf(dir, size, "%s/.ellavio", home) >= (int)size) return 0;
    }
    return snprintf(file, size, "%s/dpapi-%s.key", dir, machine ? "machine" : "user") < (int)size;
}

/* Write a new key to a temporary file, then link() it into place: link fails if another
 * process got there first, so everyone ends up using the one key that won. */
static void create_key(const char *dir, const char *file, int machine)
{
    char tmp[4096];
    uint8_t key[KEY_LEN];
    int fd, ok;
    if (mkdir(dir, machine ? 0755 : 0700) != 0 && errno != EEXIST) return;
    if (snprintf(tmp, sizeof tmp, "%s/.dpapi-key-XXXXXX", dir) >= (int)sizeof tmp) return;
    if ((fd = mkstemp(tmp)) < 0) return;                   /* mkstemp makes it 0600 */
    ok = fchmod(fd, 0600) == 0 && read_file("/dev/urandom", key, KEY_LEN, 0)
         && write(fd, key, KEY_LEN) == KEY_LEN && fsync(fd) == 0;
    ok = (close(fd) == 0) && ok;
    if (ok) link(tmp, file);                               /* EEXIST: someone else won */
    unlink(tmp);
    wipe(key, sizeof key);
}

static int load_key(int flags, int create, uint8_t key[KEY_LEN])
{
    char dir[4096], file[4096];
    int machine = (flags & LOCAL_MACHINE) != 0;
    if (!key_path(machine, dir, file, sizeof dir)) return 0;
    if (create && access(file, F_OK) != 0) create_key(dir, file, machine);
    return read_file(file, key, KEY_LEN, 1);
}

/* ---- exported API ---- */

static const uint8_t *blob_data(const DATA_BLOB *b, size_t *len)
{
    static const uint8_t none[1];
    *len = b && b->pbData ? b->cbData : 0;
    return *len ? b->pbData : none;
}

int CryptProtectData(const DATA_BLOB *in, const char *descr, const DATA_BLOB *entropy,
                     void *reserved, void *prompt, int flags, DATA_BLOB *out)
{
    uint8_t key[KEY_LEN], *buf;
    size_t len, aad_len;
    const uint8_t *pt, *aad;
    if (!in || !out) return 0;
    out->cbData = 0; out->pbData = NULL;
    pt = blob_data(in, &len);
    aad = blob_data(entropy, &aad_len);
    if (len > UINT32_MAX - OVERHEAD) return 0;
    if (!load_key(flags, 1, key)) return 0;
    buf = malloc(len + OVERHEAD);
    if (!buf || !read_file("/dev/urandom", buf + 1, NONCE_LEN, 0)) {
        free(buf);
        wipe(key, sizeof key);
        return 0;
    }
    buf[0] = VERSION;
    chacha20_xor(key, buf + 1, pt, buf + 1 + NONCE_LEN, len);
    aead_tag(key, buf + 1, aad, aad_len, buf + 1 + NONCE_LEN, len, buf + 1 + NONCE_LEN + len);
    wipe(key, sizeof key);
    out->cbData = (uint32_t)(len + OVERHEAD);
    out->pbData = buf;
    return 1;
}

int CryptUnprotectData(const DATA_BLOB *in, void *descr, const DATA_BLOB *entropy,
                       void *reserved, void *prompt, int flags, DATA_BLOB *out)
{
    uint8_t key[KEY_LEN], tag[TAG_LEN], diff = 0, *buf;
    size_t len, aad_len, ct_len;
    const uint8_t *data, *aad, *nonce, *ct;
    if (!in || !out) return 0;
    out->cbData = 0; out->pbData = NULL;
    data = blob_data(in, &len);
    aad = blob_data(entropy, &aad_len);
    if (len < OVERHEAD || data[0] != VERSION) return 0;
    nonce = data + 1;
    ct = nonce + NONCE_LEN;
    ct_len = len - OVERHEAD;
    if (!load_key(flags, 0, key)) return 0;
    aead_tag(key, nonce, aad, aad_len, ct, ct_len, tag);
    for (int i = 0; i < TAG_LEN; i++) diff |= tag[i] ^ ct[ct_len + i];
    buf = diff ? NULL : malloc(ct_len ? ct_len : 1);
    if (buf) chacha20_xor(key, nonce, ct, buf, ct_len);
    wipe(key, sizeof key);
    if (!buf) return 0;
    out->cbData = (uint32_t)ct_len;
    out->pbData = buf;
    return 1;
}

void *LocalFree(void *mem)
{
    free(mem);
    return NULL;
}
