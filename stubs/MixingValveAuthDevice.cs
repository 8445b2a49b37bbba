// Stand-in for the access controller device, which these machines lack: it logs each command
// with its address and door instead of sending it.
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.MixingValveAuth.Enums;

namespace Zalvotia.Ics.MixingValveAuth.Devices;

public class MixingValveAuthDevice(ILogger<MixingValveAuthDevice> logger) : ISingletonDependency
{
    public Task SendAsync(string ipAddress, int port, int? doorNo, MixingValueAuthCommand command)
    {
        logger.LogInformation("Command {Command} to {IpAddress}:{Port} door {DoorNo}", command, ipAddress, port, doorNo);
        return Task.CompletedTask;
    }
}
