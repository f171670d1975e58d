#!/usr/bin/python3
# Stand-in for the controller's Modbus TCP server (not the controller itself): holding registers
# 0..65535 served with Debian's python3-pymodbus (3.0), protocol address = register index.
# usage: modbus_target.py [--host 127.0.0.1] [--port 502] [--type 2850] [--pidfile F] [ADDR=VALUE ...]
#        modbus_target.py set ADDR=VALUE ... [--host H --port P]   (client: writes registers)
#        modbus_target.py get ADDR [COUNT] [--host H --port P]      (client: prints registers)
# The pid file is written once the port is bound; stop with: kill $(cat PIDFILE)
import argparse, asyncio, os, signal, sys
from pymodbus.datastore import ModbusSequentialDataBlock, ModbusServerContext, ModbusSlaveContext

REG_TIPO = 119              # controller type, read by the program's probe (2850 or 3850)
REG_MODI_SIMULATORE = 20099  # bit 0 SIMULATOR_EN, bit 1 SIMULATOR_DI_EN; 20100.. simulated DI, 6500.. DO


def coppie(valori):
    return [tuple(int(x, 0) for x in v.split("=", 1)) for v in valori]


async def servi(a):
    from pymodbus.server import StartAsyncTcpServer
    registri = ModbusSequentialDataBlock(0, [0] * 65536)
    registri.setValues(REG_TIPO, [a.type])
    registri.setValues(REG_MODI_SIMULATORE, [3])
    for ind, val in coppie(a.valori):
        registri.setValues(ind, [val & 0xFFFF])
    contesto = ModbusServerContext(slaves=ModbusSlaveContext(hr=registri, zero_mode=True), single=True)
    server = await StartAsyncTcpServer(context=contesto, address=(a.host, a.port), defer_start=True,
                                       allow_reuse_address=True)
    compito = asyncio.create_task(server.serve_forever())
    await server.serving
    with open(a.pidfile, "w") as f:
        f.write("%d\n" % os.getpid())
    asyncio.get_running_loop().add_signal_handler(signal.SIGTERM, compito.cancel)
    try:
        await compito
    except asyncio.CancelledError:
        pass
    finally:
        if os.path.exists(a.pidfile):
            os.remove(a.pidfile)


def cliente(a):
    from pymodbus.client import ModbusTcpClient
    c = ModbusTcpClient(a.host, port=a.port)
    if not c.connect():
        sys.exit("no Modbus target at %s:%d" % (a.host, a.port))
    if a.comando == "set":
        for ind, val in coppie(a.valori):
            if c.write_register(ind, val & 0xFFFF, slave=1).isError():
                sys.exit("write %d failed" % ind)
    else:
        ind = int(a.valori[0], 0)
        r = c.read_holding_registers(ind, int(a.valori[1]) if len(a.valori) > 1 else 1, slave=1)
        if r.isError():
            sys.exit("read %d failed" % ind)
        print(" ".join(str(v) for v in r.registers))
    c.close()


def main():
    p = argparse.ArgumentParser(description="Modbus TCP stand-in for the x850 controller")
    p.add_argument("valori", nargs="*", help="ADDR=VALUE initial/written registers, or ADDR [COUNT] for get")
    p.add_argument("--host", default="127.0.0.1")
    p.add_argument("--port", type=int, default=502)
    p.add_argument("--type", type=int, default=2850)
    p.add_argument("--pidfile", default="/tmp/cfgx850_modbus.pid")
    argv = sys.argv[1:]
    comando = argv.pop(0) if argv and argv[0] in ("set", "get") else "serve"
    a = p.parse_args(argv)
    a.comando = comando
    if comando == "serve":
        asyncio.run(servi(a))
    else:
        cliente(a)


if __name__ == "__main__":
    main()
