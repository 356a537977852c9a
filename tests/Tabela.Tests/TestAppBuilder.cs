/*
 * Registers a headless Avalonia app built from App, so that xUnit's Avalonia test attributes run
 * without a display.
 */
using Avalonia;
using Avalonia.Headless;

[assembly: AvaloniaTestApplication(typeof(Tabela.Tests.TestAppBuilder))]

namespace Tabela.Tests;

public class TestAppBuilder
{
    public static AppBuilder BuildAvaloniaApp() => AppBuilder.Configure<App>()
        .UseHeadless(new AvaloniaHeadlessPlatformOptions());
}
