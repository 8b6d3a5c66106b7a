/*
 * Stand-in for Windows DPAPI (crypt32's CryptProtectData / CryptUnprotectData and
 * kernel32's LocalFree) for EllaVio on Mono/Linux. Mono maps the DllImports of
 * "crypt32" and "kernel32" to this library (libellaviodpapi.so) by a dllmap in the
 * assembly's .config file; see DataProtection.targets beside this file.
 *
 * Data is sealed with ChaCha20-Poly1305 (RFC 8439, OpenSSL's libcrypto) under the
 * machine key /etc/ellavio/dpapi-machine.key: 32 random bytes, made on first
 * encryption (mode 0600). Only the machine store exists: a call without
 * CRYPTPROTECT_LOCAL_MACHINE (0x4) fails.
 * The optional entropy blob is the AEAD's additional data, so it must match to decrypt.
 * Output: version byte (1) || 12-byte random nonce || ciphertext || 16-byte tag.
 * Buffers handed out are malloc'd; LocalFree frees them and returns NULL.
 * The description string and the prompt struct are ignored.
 */
#define _POSIX_C_SOURCE 200809L
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>
#include <openssl/crypto.h>
#include <openssl/evp.h>
#include <openssl/rand.h>

typedef struct { uint32_t cbData; uint8_t *pbData; } DATA_BLOB;

#define LOCAL_MACHINE 0x4
#define VERSION 1
#define KEY_DIR "/etc/ellavio"
#define KEY_FILE KEY_DIR "/dpapi-machine.key"
#define KEY_LEN 32
#define NONCE_LEN 12
#define TAG_LEN 16
#define OVERHEAD (1 + NONCE_LEN + TAG_LEN)

/* ---- ChaCha20-Poly1305 (libcrypto) ---- */

/* enc 1: seal len bytes of in into out and write the tag; enc 0: open in into out and
 * check the tag. Returns 1 on success. */
static int aead(int enc, const uint8_t key[KEY_LEN], const uint8_t *nonce, const uint8_t *aad,
                size_t aad_len, const uint8_t *in, size_t len, uint8_t *out, uint8_t *tag)
{
    EVP_CIPHER_CTX *ctx;
    int n, ok;
    if (len > INT_MAX || aad_len > INT_MAX || !(ctx = EVP_CIPHER_CTX_new())) return 0;
    ok = EVP_CipherInit_ex(ctx, EVP_chacha20_poly1305(), NULL, key, nonce, enc)
         && (enc || EVP_CIPHER_CTX_ctrl(ctx, EVP_CTRL_AEAD_SET_TAG, TAG_LEN, tag))
         && EVP_CipherUpdate(ctx, NULL, &n, aad, (int)aad_len)
         && EVP_CipherUpdate(ctx, out, &n, in, (int)len)
         && EVP_CipherFinal_ex(ctx, out + n, &n)
         && (!enc || EVP_CIPHER_CTX_ctrl(ctx, EVP_CTRL_AEAD_GET_TAG, TAG_LEN, tag));
    EVP_CIPHER_CTX_free(ctx);
    return ok;
}

/* ---- machine key file ---- */

/* The key file must be exactly KEY_LEN bytes long. */
static int read_key(uint8_t key[KEY_LEN])
{
    struct stat st;
    size_t n = KEY_LEN;
    int fd = open(KEY_FILE, O_RDONLY | O_CLOEXEC), ok;
    if (fd < 0) return 0;
    ok = fstat(fd, &st) == 0 && st.st_size == KEY_LEN;
    while (ok && n > 0) {
        ssize_t r = read(fd, key, n);
        if (r > 0) { key += r; n -= (size_t)r; }
        else ok = r < 0 && errno == EINTR;
    }
    close(fd);
    return ok;
}

/* Write a new key to a temporary file, then link() it into place: link fails if another
 * process got there first, so everyone ends up using the one key that won. */
static void create_key(void)
{
    char tmp[] = KEY_DIR "/.dpapi-key-XXXXXX";
    uint8_t key[KEY_LEN];
    int fd, ok;
    if (mkdir(KEY_DIR, 0755) != 0 && errno != EEXIST) return;
    if ((fd = mkstemp(tmp)) < 0) return;                   /* mkstemp makes it 0600 */
    ok = fchmod(fd, 0600) == 0 && RAND_bytes(key, KEY_LEN) == 1
         && write(fd, key, KEY_LEN) == KEY_LEN && fsync(fd) == 0;
    ok = (close(fd) == 0) && ok;
    if (ok) link(tmp, KEY_FILE);                           /* EEXIST: someone else won */
    unlink(tmp);
    OPENSSL_cleanse(key, sizeof key);
}

/* Only the machine store exists, so a call without LOCAL_MACHINE gets no key. */
static int load_key(int flags, int create, uint8_t key[KEY_LEN])
{
    if (!(flags & LOCAL_MACHINE)) return 0;
    if (create && access(KEY_FILE, F_OK) != 0) create_key();
    return read_key(key);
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
    int ok;
    if (!in || !out) return 0;
    out->cbData = 0; out->pbData = NULL;
    pt = blob_data(in, &len);
    aad = blob_data(entropy, &aad_len);
    if (len > INT_MAX - OVERHEAD) return 0;
    if (!load_key(flags, 1, key)) return 0;
    buf = malloc(len + OVERHEAD);
    ok = buf && RAND_bytes(buf + 1, NONCE_LEN) == 1
         && aead(1, key, buf + 1, aad, aad_len, pt, len, buf + 1 + NONCE_LEN,
                 buf + 1 + NONCE_LEN + len);
    OPENSSL_cleanse(key, sizeof key);
    if (!ok) { free(buf); return 0; }
    buf[0] = VERSION;
    out->cbData = (uint32_t)(len + OVERHEAD);
    out->pbData = buf;
    return 1;
}

int CryptUnprotectData(const DATA_BLOB *in, void *descr, const DATA_BLOB *entropy,
                       void *reserved, void *prompt, int flags, DATA_BLOB *out)
{
    uint8_t key[KEY_LEN], tag[TAG_LEN], *buf;
    size_t len, aad_len, ct_len;
    const uint8_t *data, *aad, *nonce, *ct;
    int ok;
    if (!in || !out) return 0;
    out->cbData = 0; out->pbData = NULL;
    data = blob_data(in, &len);
    aad = blob_data(entropy, &aad_len);
    if (len < OVERHEAD || data[0] != VERSION) return 0;
    nonce = data + 1;
    ct = nonce + NONCE_LEN;
    ct_len = len - OVERHEAD;
    memcpy(tag, ct + ct_len, TAG_LEN);
    if (!load_key(flags, 0, key)) return 0;
    buf = malloc(ct_len ? ct_len : 1);
    ok = buf && aead(0, key, nonce, aad, aad_len, ct, ct_len, buf, tag);
    OPENSSL_cleanse(key, sizeof key);
    if (!ok) {                             /* the plaintext of a refused blob is not kept */
        if (buf) OPENSSL_cleanse(buf, ct_len);
        free(buf);
        return 0;
    }
    out->cbData = (uint32_t)ct_len;
    out->pbData = buf;
    return 1;
}

void *LocalFree(void *mem)
{
    free(mem);
    return NULL;
}
