/* Stands in for user32.dll RegisterHotKey / UnregisterHotKey on X11.
 * RegisterHotKey grabs the key on the root window of its own display connection; a thread
 * waits for the key press and posts WM_HOTKEY (0x0312, wParam = id) to the window through
 * Mono's X11 driver: a ClientMessage of type "_SWF_PostMessageAtom" with data
 * {hwnd, msg, wParam, lParam}. Mono's Handle is the X window id.
 * Build: gcc -shared -fPIC -O2 -o libuser32.so user32.c -lX11 -lpthread */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <pthread.h>
#include <poll.h>

#define MOD_ALT 1
#define MOD_CONTROL 2
#define MOD_SHIFT 4
#define MOD_WIN 8
#define MAXKEYS 64

static Display *dpy;
static Atom post_atom;
static int (*prev_handler)(Display *, XErrorEvent *);
static int grab_error;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static struct { long hwnd; int id; KeyCode code; unsigned mods; } keys[MAXKEYS];
static int nkeys;
/* variants for CapsLock and NumLock, so the key works whichever of them is on */
static const unsigned lockvar[] = { 0, LockMask, Mod2Mask, LockMask | Mod2Mask };

/* System.Windows.Forms.Keys values without a range rule below */
static const struct { int vk; KeySym sym; } special[] = {
  { 0x08, XK_BackSpace }, { 0x09, XK_Tab }, { 0x0D, XK_Return }, { 0x13, XK_Pause },
  { 0x1B, XK_Escape }, { 0x20, XK_space }, { 0x21, XK_Prior }, { 0x22, XK_Next },
  { 0x23, XK_End }, { 0x24, XK_Home }, { 0x25, XK_Left }, { 0x26, XK_Up },
  { 0x27, XK_Right }, { 0x28, XK_Down }, { 0x2C, XK_Print }, { 0x2D, XK_Insert },
  { 0x2E, XK_Delete }, { 0x5D, XK_Menu }, { 0x6A, XK_KP_Multiply }, { 0x6B, XK_KP_Add },
  { 0x6C, XK_KP_Separator }, { 0x6D, XK_KP_Subtract }, { 0x6E, XK_KP_Decimal },
  { 0x6F, XK_KP_Divide }, { 0x91, XK_Scroll_Lock }, { 0xBA, XK_semicolon },
  { 0xBB, XK_equal }, { 0xBC, XK_comma }, { 0xBD, XK_minus }, { 0xBE, XK_period },
  { 0xBF, XK_slash }, { 0xC0, XK_grave }, { 0xDB, XK_bracketleft }, { 0xDC, XK_backslash },
  { 0xDD, XK_bracketright }, { 0xDE, XK_apostrophe }, { 0xE2, XK_less },
};

static KeySym vk_to_keysym(int vk)
{
  unsigned i;
  vk &= 0xFFFF; /* Keys.KeyCode */
  if (vk >= 0x41 && vk <= 0x5A) return XK_a + (vk - 0x41);
  if (vk >= 0x30 && vk <= 0x39) return XK_0 + (vk - 0x30);
  if (vk >= 0x60 && vk <= 0x69) return XK_KP_0 + (vk - 0x60);
  if (vk >= 0x70 && vk <= 0x87) return XK_F1 + (vk - 0x70);
  for (i = 0; i < sizeof special / sizeof special[0]; i++)
    if (special[i].vk == vk) return special[i].sym;
  return NoSymbol;
}

static unsigned x_mods(unsigned mods)
{
  return (mods & MOD_SHIFT ? ShiftMask : 0) | (mods & MOD_CONTROL ? ControlMask : 0)
       | (mods & MOD_ALT ? Mod1Mask : 0) | (mods & MOD_WIN ? Mod4Mask : 0);
}

/* Errors on our connection are recorded; others go on to the handler that was there (Mono's). */
static int on_error(Display *d, XErrorEvent *e)
{
  if (d == dpy) { grab_error = e->error_code; return 0; }
  return prev_handler ? prev_handler(d, e) : 0;
}

static void *event_loop(void *arg)
{
  XEvent ev;
  struct pollfd p;
  int i;
  (void)arg;
  p.fd = ConnectionNumber(dpy);
  p.events = POLLIN;
  for (;;) { /* lock order everywhere: lock, then the display */
    pthread_mutex_lock(&lock);
    XLockDisplay(dpy);
    while (XPending(dpy)) {
      XNextEvent(dpy, &ev);
      if (ev.type != KeyPress) continue;
      /* the grab froze the keyboard: end it, so the keys' releases (the modifiers' too) reach
         the focused window as they do on Windows, and its modifier state stays right */
      XUngrabKeyboard(dpy, ev.xkey.time);
      for (i = 0; i < nkeys; i++) {
        if (keys[i].code != ev.xkey.keycode
            || (ev.xkey.state & (ShiftMask | ControlMask | Mod1Mask | Mod4Mask)) != keys[i].mods)
          continue;
        XEvent m = { 0 };
        m.xclient.type = ClientMessage;
        m.xclient.window = (Window)keys[i].hwnd;
        m.xclient.message_type = post_atom;
        m.xclient.format = 32;
        m.xclient.data.l[0] = keys[i].hwnd;
        m.xclient.data.l[1] = 0x0312; /* WM_HOTKEY */
        m.xclient.data.l[2] = keys[i].id;
        XSendEvent(dpy, (Window)keys[i].hwnd, False, 0, &m);
      }
      XFlush(dpy);
    }
    XUnlockDisplay(dpy);
    pthread_mutex_unlock(&lock);
    poll(&p, 1, 200);
  }
  return NULL;
}

static void ungrab(KeyCode code, unsigned mods)
{
  unsigned i;
  for (i = 0; i < 4; i++) XUngrabKey(dpy, code, mods | lockvar[i], DefaultRootWindow(dpy));
}

int RegisterHotKey(void *hwnd, int id, unsigned mods, int vk)
{
  static pthread_t thread;
  KeySym sym = vk_to_keysym(vk);
  KeyCode code;
  unsigned xm = x_mods(mods), i;
  int ok = 0;

  pthread_mutex_lock(&lock);
  if (!dpy) {
    XInitThreads();
    if (!(dpy = XOpenDisplay(NULL))) { pthread_mutex_unlock(&lock); return 0; }
    post_atom = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
    prev_handler = XSetErrorHandler(on_error);
    pthread_create(&thread, NULL, event_loop, NULL);
    pthread_detach(thread);
  }
  code = sym == NoSymbol ? 0 : XKeysymToKeycode(dpy, sym);
  for (i = 0; i < (unsigned)nkeys; i++)
    if (keys[i].code == code && keys[i].mods == xm) code = 0; /* already registered */
  if (code && nkeys < MAXKEYS) {
    XLockDisplay(dpy);
    grab_error = 0;
    for (i = 0; i < 4; i++)
      XGrabKey(dpy, code, xm | lockvar[i], DefaultRootWindow(dpy), False, GrabModeAsync, GrabModeSync);
    XSync(dpy, False);
    if (grab_error) { ungrab(code, xm); XSync(dpy, False); }
    else {
      keys[nkeys].hwnd = (long)hwnd; keys[nkeys].id = id;
      keys[nkeys].code = code; keys[nkeys].mods = xm;
      nkeys++;
      ok = 1;
    }
    XUnlockDisplay(dpy);
  }
  pthread_mutex_unlock(&lock);
  return ok;
}

int UnregisterHotKey(void *hwnd, int id)
{
  int i, found = 0;
  pthread_mutex_lock(&lock);
  if (dpy) XLockDisplay(dpy);
  for (i = 0; i < nkeys; i++) {
    if (keys[i].hwnd != (long)hwnd || keys[i].id != id) continue;
    ungrab(keys[i].code, keys[i].mods);
    keys[i--] = keys[--nkeys];
    found = 1;
  }
  if (dpy) { XSync(dpy, False); XUnlockDisplay(dpy); }
  pthread_mutex_unlock(&lock);
  return found;
}
