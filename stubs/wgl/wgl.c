/* Stand-in for the Windows windowing calls of ViewerDevice (user32 GetDC/ReleaseDC,
 * gdi32 ChoosePixelFormat/SetPixelFormat/SwapBuffers, opengl32 wglCreateContext/wglMakeCurrent/
 * wglDeleteContext), done on X11/GLX. A "window" is the X window id of the control (Mono's
 * Control.Handle); its "device context" is a GL child window made over it, which follows its size. */
#include <stdlib.h>
#include <pthread.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <GL/glx.h>

typedef struct { Window parent, child; XVisualInfo *vi; } DC;

static Display *dpy;

static Display *display(void)
{
	if (!dpy) { XInitThreads(); dpy = XOpenDisplay(NULL); }
	return dpy;
}

/* The child's exposures go on to the control's window, so that Mono raises Paint for it as Windows
 * does with WM_PAINT. On a connection of its own (fw->d), until the child is destroyed. */
typedef struct { Display *d; Window parent, child; } Forward;

static void *forward_exposures(void *arg)
{
	Forward *fw = arg;
	XEvent ev;
	for (;;)
	{
		XNextEvent(fw->d, &ev);
		if (ev.type == DestroyNotify && ev.xdestroywindow.window == fw->child) break;
		if (ev.type != Expose || ev.xexpose.count != 0) continue;
		ev.xexpose.window = fw->parent;
		XSendEvent(fw->d, fw->parent, False, ExposureMask, &ev);
		XFlush(fw->d);
	}
	XCloseDisplay(fw->d);
	free(fw);
	return NULL;
}

DC *GetDC(Window hwnd)
{
	XWindowAttributes wa;
	DC *dc;
	Forward *fw;
	pthread_t thread;
	if (!display() || !XGetWindowAttributes(dpy, hwnd, &wa)) return NULL;
	dc = calloc(1, sizeof(DC));
	dc->parent = hwnd;
	dc->child = XCreateSimpleWindow(dpy, hwnd, 0, 0, wa.width > 0 ? wa.width : 1, wa.height > 0 ? wa.height : 1, 0, 0, 0);
	XSelectInput(dpy, dc->child, 0);
	XMapWindow(dpy, dc->child);
	XSync(dpy, False);
	fw = calloc(1, sizeof(Forward));
	fw->parent = hwnd;
	fw->child = dc->child;
	if ((fw->d = XOpenDisplay(NULL)))
	{
		XSelectInput(fw->d, fw->child, ExposureMask | StructureNotifyMask);
		XSync(fw->d, False);
		pthread_create(&thread, NULL, forward_exposures, fw);
		pthread_detach(thread);
	}
	return dc;
}

int ReleaseDC(Window hwnd, DC *dc)
{
	if (!dc || dc->parent != hwnd) return 0;
	XDestroyWindow(dpy, dc->child);
	if (dc->vi) XFree(dc->vi);
	XSync(dpy, False);
	free(dc);
	return 1;
}

/* The format is the X visual of the window, when it can draw OpenGL with double buffering. */
int ChoosePixelFormat(DC *dc, const void *pfd)
{
	XWindowAttributes wa;
	XVisualInfo tmpl, *vi;
	int n, gl = 0, dbl = 0;
	if (!dc || !XGetWindowAttributes(dpy, dc->child, &wa)) return 0;
	tmpl.visualid = XVisualIDFromVisual(wa.visual);
	vi = XGetVisualInfo(dpy, VisualIDMask, &tmpl, &n);
	if (!vi) return 0;
	glXGetConfig(dpy, vi, GLX_USE_GL, &gl);
	glXGetConfig(dpy, vi, GLX_DOUBLEBUFFER, &dbl);
	XFree(vi);
	return gl && dbl ? (int)tmpl.visualid : 0;
}

int SetPixelFormat(DC *dc, int format, const void *pfd)
{
	XVisualInfo tmpl;
	int n;
	if (!dc || format == 0) return 0;
	tmpl.visualid = (VisualID)format;
	dc->vi = XGetVisualInfo(dpy, VisualIDMask, &tmpl, &n);
	return dc->vi != NULL;
}

GLXContext wglCreateContext(DC *dc)
{
	return dc && dc->vi ? glXCreateContext(dpy, dc->vi, NULL, True) : NULL;
}

int wglMakeCurrent(DC *dc, GLXContext rc)
{
	XWindowAttributes pa, ca;
	if (!dc || !rc) return display() && glXMakeCurrent(dpy, None, NULL);
	if (XGetWindowAttributes(dpy, dc->parent, &pa) && XGetWindowAttributes(dpy, dc->child, &ca)
		&& (pa.width != ca.width || pa.height != ca.height))
	{
		XResizeWindow(dpy, dc->child, pa.width, pa.height);
		XSync(dpy, False);
	}
	return glXMakeCurrent(dpy, dc->child, rc);
}

int wglDeleteContext(GLXContext rc)
{
	if (!rc || !dpy) return 0;
	glXDestroyContext(dpy, rc);
	return 1;
}

int SwapBuffers(DC *dc)
{
	if (!dc) return 0;
	glXSwapBuffers(dpy, dc->child);
	XSync(dpy, False);
	return 1;
}
