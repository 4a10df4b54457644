#:project ../src
// Makes the plugin as BepInEx does.
new elvavel.X16.X16Plugin();
