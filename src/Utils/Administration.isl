<?xml version="1.0" encoding="utf-8"?>
<!-- Blank placeholder for the application's style library: it defines no styles. -->
<styleLibrary />
