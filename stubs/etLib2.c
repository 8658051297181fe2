/* Stand-in for etLib2.dll, the camera's USB-to-I2C bridge library. Each device number has a table
   of one-byte cells: the bridge's own registers, the registers of each I2C slave behind it, and
   the data of each custom command. A write stores, a read returns what was stored (0 before any
   write); multi-byte accesses cover consecutive cells, little-endian for bridge registers and
   custom commands, in bus order for I2C. The cells last as long as the process, as a camera
   keeps its registers while the bridge is opened again. Only what the camera code calls. */
#include <stdlib.h>

enum { KIND_REG, KIND_I2C, KIND_CMD };

typedef struct {
	int dev, kind;
	unsigned space, addr; /* space: the I2C slave or the command; addr: register or byte offset */
	unsigned char value;
} CELL;

static CELL *cells;
static size_t ncells, capcells;

static CELL *find(int dev, int kind, unsigned space, unsigned addr, int create)
{
	size_t i;
	for (i = 0; i < ncells; i++)
		if (cells[i].dev == dev && cells[i].kind == kind && cells[i].space == space && cells[i].addr == addr)
			return &cells[i];
	if (!create)
		return NULL;
	if (ncells == capcells) {
		size_t cap = capcells ? capcells * 2 : 64;
		CELL *grown = realloc(cells, cap * sizeof *grown);
		if (!grown)
			return NULL;
		cells = grown;
		capcells = cap;
	}
	cells[ncells] = (CELL){ dev, kind, space, addr, 0 };
	return &cells[ncells++];
}

static int store(int dev, int kind, unsigned space, unsigned addr, const unsigned char *data, unsigned len)
{
	unsigned i;
	for (i = 0; i < len; i++) {
		CELL *c = find(dev, kind, space, addr + i, 1);
		if (!c)
			return 0;
		c->value = data[i];
	}
	return 1;
}

static void load(int dev, int kind, unsigned space, unsigned addr, unsigned char *data, unsigned len)
{
	unsigned i;
	for (i = 0; i < len; i++) {
		CELL *c = find(dev, kind, space, addr + i, 0);
		data[i] = c ? c->value : 0;
	}
}

/* The register index sent ahead of the data, most significant byte first. */
static unsigned index_of(const unsigned char *idx, unsigned idxlen)
{
	unsigned r = 0, i;
	for (i = 0; i < idxlen; i++)
		r = (r << 8) | idx[i];
	return r;
}

int etLib2_Init(void)
{
	return 1;
}

/* Bridge registers: width bytes (1..4) of *value, the low byte at reg. */
int etLib2_RegWrite_DevNum(int dev, unsigned width, unsigned reg, unsigned *value)
{
	unsigned char b[4];
	unsigned i;
	if (dev < 0 || !value || width < 1 || width > 4)
		return 0;
	for (i = 0; i < width; i++)
		b[i] = (unsigned char)(*value >> (8 * i));
	return store(dev, KIND_REG, 0, reg, b, width);
}

int etLib2_RegRead_DevNum(int dev, unsigned width, unsigned reg, unsigned *value)
{
	unsigned char b[4];
	unsigned i;
	if (dev < 0 || !value || width < 1 || width > 4)
		return 0;
	load(dev, KIND_REG, 0, reg, b, width);
	*value = 0;
	for (i = 0; i < width; i++)
		*value |= (unsigned)b[i] << (8 * i);
	return 1;
}

/* I2C: to slave, len data bytes at the register named by the idxlen-byte index idx. */
int etLib2_I2cWrite_DevNum(int dev, unsigned slave, unsigned len, unsigned char *idx, unsigned idxlen, unsigned char *data)
{
	if (dev < 0 || !data || (idxlen && !idx) || idxlen > 4)
		return 0;
	return store(dev, KIND_I2C, slave, index_of(idx, idxlen), data, len);
}

int etLib2_I2cRead_DevNum(int dev, unsigned slave, unsigned len, unsigned char *idx, unsigned idxlen, unsigned char *data)
{
	if (dev < 0 || !data || (idxlen && !idx) || idxlen > 4)
		return 0;
	load(dev, KIND_I2C, slave, index_of(idx, idxlen), data, len);
	return 1;
}

/* Custom commands: len bytes of data for command cmd. */
int etLib2_Custom_CMD_Write(int dev, unsigned char cmd, unsigned char len, unsigned char *data)
{
	if (dev < 0 || !data)
		return 0;
	return store(dev, KIND_CMD, cmd, 0, data, len);
}

int etLib2_Custom_CMD_Read(int dev, unsigned char cmd, unsigned char len, unsigned char *data)
{
	if (dev < 0 || !data)
		return 0;
	load(dev, KIND_CMD, cmd, 0, data, len);
	return 1;
}
